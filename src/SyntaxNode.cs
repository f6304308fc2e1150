using System.Collections.Generic;

/// <summary>
/// A node of a syntax tree: its parent and its ordered children.
/// </summary>
public class SyntaxNode
{
    private readonly List<SyntaxNode> children = new List<SyntaxNode>();

    public SyntaxNode Parent { get; set; }

    public List<SyntaxNode> Children
    {
        get { return children; }
    }
}

/// <summary>
/// A tree node that also carries attributes, keyed by object.
/// </summary>
public class SyntaxNode2 : SyntaxNode
{
    public Dictionary<object, object> attrs = new Dictionary<object, object>();
}

/// <summary>
/// A tree node as a node scanner sees it.
/// </summary>
public class TreeNode : SyntaxNode
{
}

/// <summary>
/// Base of the helpers that edit a tree.
/// </summary>
public class NodeBase : SyntaxNode
{
}

/// <summary>
/// A node that builds a tree of SyntaxNode and can be visited.
/// </summary>
public abstract class SyntaxNodeBase : SyntaxNode
{
    public abstract void AddChild(SyntaxNode childNode);

    public abstract object Accept(SyntaxVisitor visitor, object data);
}

/// <summary>
/// A node that builds a tree of SyntaxNode2 and can be visited.
/// </summary>
public abstract class TreeBuilderBase : SyntaxNode2
{
    public abstract void AddChild(SyntaxNode2 childNode);

    public abstract object Accept(INodeVisitor visitor, object data);
}

public interface SyntaxVisitor
{
    object VisitSyntaxTreeBuilder(SyntaxTreeBuilder builder, object data);
}

public interface INodeVisitor
{
    object Visit(TreeBuilder builder, object data);
}
