/// <summary>
/// Places a new node directly after a sibling in the parent's Children and sets its Parent. A null
/// or parentless sibling leaves everything untouched.
/// </summary>
public class SyntaxNodeInserter : NodeBase
{
    protected void InsertAfterSibling(SyntaxNode sibling, SyntaxNode newNode)
    {
        if (sibling == null || sibling.Parent == null)
        {
            return;
        }

        var index = sibling.Parent.Children.IndexOf(sibling);
        sibling.Parent.Children.Insert(index + 1, newNode);
        newNode.Parent = sibling.Parent;
    }
}
