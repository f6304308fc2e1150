/*
 * Exercises tree-building helpers: two builders that keep a stack of nodes and attach children
 * under its top, an inserter that splices a node after its sibling, a lookup scanner of recorded
 * results, and three character scanners that differ in what they return past the end.
 * RecordingVisitor implements both visitor interfaces and records which builder called it, so the
 * tests can check that Accept calls back with the builder itself and passes data through
 * unchanged.
 */
using System;
using System.Collections.Generic;
using Xunit;

public class SyntaxTreeTests
{
    class RecordingVisitor : SyntaxVisitor, INodeVisitor
    {
        public object Seen;

        public object VisitSyntaxTreeBuilder(SyntaxTreeBuilder builder, object data)
        {
            Seen = builder;
            return data;
        }

        public object Visit(TreeBuilder builder, object data)
        {
            Seen = builder;
            return data;
        }
    }

    [Fact]
    public void SyntaxTreeBuilderAttachesUnderTheTopNode()
    {
        var builder = new SyntaxTreeBuilder();
        Assert.Null(builder.CurrentNode);
        // With nothing pushed there is no current node, and adding a child throws.
        Assert.Throws<InvalidOperationException>(() => builder.AddChild(new SyntaxNode()));

        // The builder pushes itself as the root, so later children attach directly under it.
        builder.PushNode(builder);
        var block = new SyntaxNode();
        builder.AddChild(block);
        // The null child is ignored; the builder ends with block as its only child.
        builder.AddChild(null);
        builder.PushNode(block);
        var inner = new SyntaxNode();
        builder.AddChild(inner);
        // Popping returns to the builder, which the CurrentNode check below confirms.
        builder.PopNode();

        Assert.Same(builder, builder.CurrentNode);
        Assert.Equal(new[] { block }, builder.Children);
        Assert.Same(builder, block.Parent);
        Assert.Equal(new[] { inner }, block.Children);
        Assert.Same(block, inner.Parent);

        var visitor = new RecordingVisitor();
        Assert.Equal("data", builder.Accept(visitor, "data"));
        Assert.Same(builder, visitor.Seen);
        Assert.Equal(Resources.SyntaxTreeBuilderText, builder.ToString());
    }

    [Fact]
    public void TreeBuilderAppliesPendingAttributesToTheCurrentNode()
    {
        var builder = new TreeBuilder();
        builder.AddAttribute("color", "red");
        // Applying with nothing pushed must not throw; the test goes on to use the builder
        // normally.
        builder.ApplyAttributes();

        builder.Push(builder);
        var child = new SyntaxNode2();
        builder.AddChild(child);
        builder.AddAttribute("color", "blue");
        // The pending attribute lands on the child just added rather than on the builder pushed
        // above it.
        builder.ApplyAttributes();

        Assert.Same(builder, child.Parent);
        Assert.Equal("blue", child.attrs["color"]);

        builder.Push(child);
        var grandChild = new SyntaxNode2();
        builder.AddChild(grandChild);
        // After PopToCurrent the child is the target again, so "size" goes to the child and the
        // grandchild keeps no attributes.
        builder.PopToCurrent();
        builder.AddAttribute("size", 2);
        builder.ApplyAttributes();
        // A second apply with nothing pending leaves the child's size at 2.
        builder.ApplyAttributes();
        Assert.Equal(2, child.attrs["size"]);
        Assert.Empty(grandChild.attrs);

        var visitor = new RecordingVisitor();
        Assert.Equal(1, builder.Accept(visitor, 1));
        Assert.Same(builder, visitor.Seen);
    }

    /// <summary>
    /// Subclass that exposes the protected InsertAfterSibling so the test can call it.
    /// </summary>
    class Inserter : SyntaxNodeInserter
    {
        public void InsertAfter(SyntaxNode sibling, SyntaxNode node)
        {
            InsertAfterSibling(sibling, node);
        }
    }

    [Fact]
    public void InserterPlacesTheNodeRightAfterItsSibling()
    {
        var parent = new SyntaxNode();
        var a = new SyntaxNode { Parent = parent };
        var b = new SyntaxNode { Parent = parent };
        var c = new SyntaxNode { Parent = parent };
        // The Parent links and the Children list are both filled by hand so the tree is consistent
        // before inserting.
        parent.Children.AddRange(new[] { a, b, c });
        var inserter = new Inserter();

        var added = new SyntaxNode();
        inserter.InsertAfter(b, added);
        Assert.Equal(new[] { a, b, added, c }, parent.Children);
        Assert.Same(parent, added.Parent);

        // A sibling with no parent and a null sibling both leave the list at four without
        // throwing.
        inserter.InsertAfter(parent, new SyntaxNode());
        inserter.InsertAfter(null, new SyntaxNode());
        Assert.Equal(4, parent.Children.Count);
    }

    [Fact]
    public void NodeScannerReturnsRecordedResultsAndSkipsOthers()
    {
        var recorded = new TreeNode();
        // Only nodes present in the dictionary get their recorded result; any other node gets
        // Skip.
        var scanner = new NodeScanner(new Dictionary<TreeNode, ScanResult> { { recorded, ScanResult.Match } });
        Assert.Equal(ScanResult.Match, scanner.Scan(recorded));
        Assert.Equal(ScanResult.Skip, scanner.Scan(new TreeNode()));
    }

    [Fact]
    public void StringScannerGivesNewlinePastTheEndAndStaysAtZero()
    {
        // Stepping back at the start stays at 'a'; past the end Peek and ReadChar give '\n', and
        // one step back after that read is enough to reread 'b'.
        var scanner = new StringScanner("ab");
        scanner.StepBack();
        Assert.Equal('a', scanner.Peek());
        Assert.Equal('a', scanner.ReadChar());
        Assert.Equal('b', scanner.ReadChar());
        Assert.True(scanner.IsEndOfText());
        Assert.Equal('\n', scanner.Peek());
        Assert.Equal('\n', scanner.ReadChar());
        scanner.StepBack();
        Assert.Equal('b', scanner.ReadChar());
    }

    [Fact]
    public void StringScanner2GivesCharZeroPastTheEndAndClampsAtZero()
    {
        // Unread at the start stays on 'x'; past the end Read and Peek give char 0, and one Unread
        // after that read brings back 'y'.
        var scanner = new StringScanner2("xy");
        scanner.Unread();
        Assert.Equal('x', scanner.Read());
        Assert.Equal('y', scanner.Peek());
        Assert.Equal('y', scanner.Read());
        Assert.True(scanner.IsAtEnd());
        Assert.Equal((char)0, scanner.Read());
        Assert.Equal((char)0, scanner.Peek());
        scanner.Unread();
        Assert.Equal('y', scanner.Read());
    }

    [Fact]
    public void CharScannerThrowsPastTheEnd()
    {
        // Reading past the end throws IndexOutOfRangeException, and two step-backs from position 1
        // still reread 'q', so stepping back stops at zero.
        var scanner = new CharScanner("q");
        Assert.Equal('q', scanner.Peek());
        Assert.Equal('q', scanner.ReadChar());
        Assert.True(scanner.IsAtEnd());
        Assert.Throws<IndexOutOfRangeException>(() => scanner.ReadChar());
        scanner.StepBack();
        scanner.StepBack();
        Assert.Equal('q', scanner.ReadChar());
    }
}
