/*
 * Answers scan requests by looking up each node in a table of precomputed results supplied by the
 * caller, and returns ScanResult.Skip for any node the table lacks.
 */
using System.Collections.Generic;

public sealed class NodeScanner : INodeScanner
{
    private readonly Dictionary<TreeNode, ScanResult> _results;

    public NodeScanner(Dictionary<TreeNode, ScanResult> results)
    {
        _results = results;
    }

    public ScanResult Scan(TreeNode node)
    {
        ScanResult result;

        return _results.TryGetValue(node, out result) ? result : ScanResult.Skip;
    }
}
