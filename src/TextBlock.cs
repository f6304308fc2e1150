/// <summary>
/// A block of text placed in one area of a page layout.
/// </summary>
public class TextBlock
{
}
