/*
 * Builds syntax trees by keeping a stack of open nodes: a node is pushed when it opens, and each
 * child is attached to whichever node is on top. SyntaxTreeBuilder does only that, while
 * TreeBuilder also remembers the node most recently added or popped and holds buffered attributes
 * that ApplyAttributes copies onto that node. A node must be pushed before AddChild is called,
 * since AddChild reads the top of the stack.
 */
using System;
using System.Collections;
using System.CodeDom;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.Expando;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

public class SyntaxTreeBuilder : SyntaxNodeBase
{
	public void PushNode(SyntaxNode block)
	{
		this.nodeStack.Push(block);
	}

	public void PopNode()
	{
		this.nodeStack.Pop();
	}

	public SyntaxNode CurrentNode
	{
		get
		{
			// Returns null on an empty stack, whereas AddChild peeks directly and throws
			// InvalidOperationException when nothing has been pushed.
			if (this.nodeStack.Count <= 0)
			{
				return null;
			}
			return (SyntaxNode)this.nodeStack.Peek();
		}
	}

	public override void AddChild(SyntaxNode childNode)
	{
		if (childNode != null)
		{
			SyntaxNode parentNode = (SyntaxNode)this.nodeStack.Peek();
			parentNode.Children.Add(childNode);
			childNode.Parent = parentNode;
		}
	}

	public override object Accept(SyntaxVisitor visitor, object data)
	{
		return visitor.VisitSyntaxTreeBuilder(this, data);
	}

	public override string ToString()
	{
		return string.Format(Resources.SyntaxTreeBuilderText, new object[0]);
	}

	private Stack nodeStack = new Stack();
}

public class TreeBuilder : TreeBuilderBase
{
    System.Collections.Stack stack = new System.Collections.Stack();
    SyntaxNode2 current;
    System.Collections.ArrayList attrlist = new System.Collections.ArrayList();
    public void Push(SyntaxNode2 block)
    {
        stack.Push(block);
    }
    public void PopToCurrent()
    {
        // Makes the closed block the target for the next ApplyAttributes.
        current = (SyntaxNode2)stack.Pop();
    }
    public SyntaxNode2 Pop()
    {
        return (SyntaxNode2) stack.Pop();
    }
    public override void AddChild(SyntaxNode2 childNode)
    {
        if(childNode != null)
        {
        SyntaxNode2 block = (SyntaxNode2) stack.Peek();
        block.Children.Add(childNode);
        childNode.Parent = block;
        // Each added child replaces the current node, so buffered attributes go to the last child
        // added.
        this.current = childNode;
        }
    }
    /// <summary>
    /// Attributes are queued in order; when ApplyAttributes copies them, a later value for the same
    /// key replaces an earlier one.
    /// </summary>
    public void AddAttribute(String key, Object val)
    {
        attrlist.Add(new System.Collections.DictionaryEntry(key, val));
    }
    public void ApplyAttributes()
    {
        // With no current node the queue is kept and applied on a later call.
        if(this.current == null)
            return;
        foreach (System.Collections.DictionaryEntry entry in attrlist)
        {
            current.attrs[entry.Key] = entry.Value;
        }
        attrlist.Clear();
    }
    public override Object Accept(INodeVisitor visitor, Object data)
    {
        return visitor.Visit(this, data);
    }
}
