/// <summary>
/// What a scan makes of a node.
/// </summary>
public enum ScanResult
{
    Skip,
    Match
}

public interface INodeScanner
{
    ScanResult Scan(TreeNode node);
}

/// <summary>
/// Base of the character scanners.
/// </summary>
public abstract class ScannerBase
{
}

/// <summary>
/// Base of the text readers.
/// </summary>
public abstract class ReaderBase
{
}
