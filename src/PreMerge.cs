using System;
using System.Collections.Generic;
using System.Linq;

public class StringScanner2 : ScannerBase
{
    String input;
    int position;
    public StringScanner2(String input)
    {
        this.input = input;
    }
    public char Read()
    {
        // At end this returns char 0 without advancing, so only IsAtEnd tells a real NUL from the
        // end.
        if (IsAtEnd())
            return (char) 0;
        return input[position++];
    }
    public char Peek()
    {
        if (IsAtEnd())
            return (char) 0;
        return input[position];
    }
    public void Unread()
    {
        // Clamped at zero. It still steps back after a Read at end that did not advance.
        position = Math.Max(0, position-1);
    }
    public Boolean IsAtEnd()
    {
        return position >= input.Length;
    }
}

public class ErrorReporter
{
    public int count;
    public SourcePosition Start;
    public SourcePosition End;
    public ErrorInfo Error;
    System.Text.StringBuilder output;
    public ErrorReporter()
    {
        output = new System.Text.StringBuilder();
        Start = WriteComment;
        End = WriteComment;
        Error = WriteTag;
    }
    public String Report
    {
        get
        {
            return output.ToString();
        }
    }
    void WriteComment(int indent, int column, int line)
    {
        output.Append(String.Format(Resources.commentFormatString, new Object[] { indent, column, line }));
        output.Append(Resources.commentNewline);
        this.count++;
    }
    void WriteTag(int indent, int column, String name)
    {
        output.Append(String.Format(Resources.tagFormatString, new Object[] { indent, column, name }));
        output.Append(Resources.tagNewline);
        this.count++;
    }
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
        // The stack must not be empty here. The child becomes current, so pending attributes land
        // on it.
        SyntaxNode2 block = (SyntaxNode2) stack.Peek();
        block.Children.Add(childNode);
        childNode.Parent = block;
        this.current = childNode;
        }
    }
    public void AddAttribute(String key, Object val)
    {
        attrlist.Add(new System.Collections.DictionaryEntry(key, val));
    }
    public void ApplyAttributes()
    {
        // With no current node, pending attributes stay queued for a later call.
        if(this.current == null)
            return;
        // Entries apply in insertion order, so a repeated key keeps its last value.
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
