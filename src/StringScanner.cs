using System;

/// <summary>
/// position runs from 0 to text.Length; StepBack never takes it below zero.
/// </summary>
public class StringScanner : ReaderBase
{
    private string text; // The text being scanned

    private int position; // Current character

    public StringScanner(string text)
    {
        this.text = text;
    }

    // Description:
    //   Returns the next character and moves the current character forward
    // Value:
    //   The next character in the stream, or '\n' if there are no more chars
    public char ReadChar()
    {
        // Past the end, '\n' stands in for a character, so a caller cannot tell end of text from a
        // real line break without calling IsEndOfText.
        if (IsEndOfText())
            return '\n';

        return text[position++];
    }

    // Description:
    //   Returns the next character but does not take it
    //
    // Returns:
    //   The next character.
    public char Peek()
    {
        if (IsEndOfText())
            return '\n';

        return text[position];
    }

    // Description:
    //   Moves one back
    public void StepBack()
    {
        // prevent getting in the negatives:
        position = System.Math.Max(0, position - 1);
    }

    // Description:
    //   Is of end of stream?
    public bool IsEndOfText()
    {
        // Uses >= so a position moved past the end still counts as the end.
        return (position >= text.Length);
    }
}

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
