using System;

/// <summary>
/// Reports a position with a number: line, column, then the error number.
/// </summary>
public delegate void SourcePosition(int line, int column, int number);

/// <summary>
/// Reports a position with a text: line, column, then the message.
/// </summary>
public delegate void ErrorInfo(int line, int column, String text);

/// <summary>
/// Holds the error sink and turns errors reported to it by number into messages.
/// </summary>
internal abstract class ReporterBase
{
    public readonly ErrorReporter Errors = new ErrorReporter();

    protected ReporterBase()
    {
        Errors.Start = error;
    }

    protected abstract void error(int line, int col, int errorNumber);
}

/// <summary>
/// A token read by the lexer.
/// </summary>
public class Token
{
    public int kind;

    public override string ToString()
    {
        return kind.ToString();
    }
}

/// <summary>
/// The lexer as the parser sees it: its look-ahead token.
/// </summary>
internal sealed class Lexer
{
    public Token lookAhead;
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
    void WriteComment(int line, int column, int number)
    {
        output.Append(String.Format(Resources.commentFormatString, new Object[] { line, column, number }));
        output.Append(Resources.commentNewline);
        this.count++;
    }
    void WriteTag(int line, int column, String text)
    {
        output.Append(String.Format(Resources.tagFormatString, new Object[] { line, column, text }));
        output.Append(Resources.tagNewline);
        this.count++;
    }
}
