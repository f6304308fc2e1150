/// <summary>
/// Walks a string by index, reading, peeking, stepping back one character, and reporting when it
/// reaches the end.
/// </summary>
public class CharScanner:ScannerBase
{
  private string source;
  private int position;
  public CharScanner(string source)
  {
    this.source = source;
  }
  public char ReadChar()
  {
    // Post-increment returns the current character, then advances the position by one.
    return source[position++];
  }
  public char Peek()
  {
    return source[position];
  }
  public void StepBack()
  {
    position = position -1;
  }
  public bool IsAtEnd()
  {
    return position >= source.Length;
  }
}
