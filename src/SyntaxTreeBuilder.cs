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

/// <summary>
/// Builds a tree by keeping a stack of open nodes; new children attach to whichever node is on top.
/// </summary>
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
			// Returns null on an empty stack instead of throwing, unlike AddChild.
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
			// AddChild needs at least one pushed node; with an empty stack Peek throws. A null
			// child is ignored.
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
