// Stand-in for the VB.NET/C# conversion engine that FileConverter hands its sources to. No
// package registry here serves one, and a full converter would outgrow all its callers, so this
// converts for real only a small subset of lines in each direction: blank lines, comments,
// Imports/using, Namespace/namespace and Public Class/public class with their ends. Any other
// line fails the conversion, naming that line's number.

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

public sealed class ConversionResult
{
    public bool HasError { get; internal set; }

    public string ErrorText { get; internal set; }

    public string OutputSource { get; internal set; }
}

public class ConversionException : Exception
{
    public ConversionException(string description)
        : base(description)
    {
        Description = description;
    }

    public string Description { get; private set; }
}

public static class VbToCsConverter
{
    public static ConversionResult Convert(string source, string rootNamespace)
    {
        var output = new ConvertedSource();
        return output.Read(source, line =>
        {
            Match match;
            if (line.StartsWith("'"))
                output.Body.Add("//" + line.Substring(1));
            else if ((match = Regex.Match(line, @"^Imports\s+([\w.]+)$")).Success)
                output.Imports.Add("using " + match.Groups[1].Value + ";");
            else if ((match = Regex.Match(line, @"^Namespace\s+([\w.]+)$")).Success)
                output.Body.AddRange(new[] { "namespace " + match.Groups[1].Value, "{" });
            else if ((match = Regex.Match(line, @"^Public\s+Class\s+(\w+)$")).Success)
                output.Body.AddRange(new[] { "public class " + match.Groups[1].Value, "{" });
            else if (Regex.IsMatch(line, @"^End\s+(Namespace|Class)$"))
                output.Body.Add("}");
            else
                return false;
            return true;
        }) ?? output.Result(rootNamespace, new[] { "namespace " + rootNamespace, "{" }, "}");
    }
}

public static class CsToVbConverter
{
    public static ConversionResult Convert(string source, string rootNamespace)
    {
        var output = new ConvertedSource();
        var blocks = new Stack<string>();
        return output.Read(source, line =>
        {
            Match match;
            if (line.StartsWith("//"))
                output.Body.Add("'" + line.Substring(2));
            else if ((match = Regex.Match(line, @"^using\s+([\w.]+)\s*;$")).Success)
                output.Imports.Add("Imports " + match.Groups[1].Value);
            else if ((match = Regex.Match(line, @"^namespace\s+([\w.]+)\s*(\{?)$")).Success)
                output.Body.Add(Open(blocks, "Namespace", match));
            else if ((match = Regex.Match(line, @"^public\s+class\s+(\w+)\s*(\{?)$")).Success)
                output.Body.Add(Open(blocks, "Class", match));
            else if (line == "{" && blocks.Count > 0 && blocks.Peek() == null)
                blocks.Pop();
            else if (line == "}" && blocks.Count > 0 && blocks.Peek() != null)
                output.Body.Add("End " + blocks.Pop());
            else
                return false;
            return true;
        }) ?? output.Result(rootNamespace, new[] { "Namespace " + rootNamespace }, "End Namespace");
    }

    // Opens a Namespace or Class block; without its "{" on the same line, a null on the stack
    // waits for the brace on the next one.
    static string Open(Stack<string> blocks, string kind, Match match)
    {
        blocks.Push(kind);
        if (match.Groups[2].Value.Length == 0)
            blocks.Push(null);
        return kind == "Class" ? "Public Class " + match.Groups[1].Value : "Namespace " + match.Groups[1].Value;
    }
}

/// <summary>
/// The converted lines: the imports first, then the body, inside the root namespace when one is given.
/// </summary>
internal sealed class ConvertedSource
{
    public readonly List<string> Imports = new List<string>();
    public readonly List<string> Body = new List<string>();

    /// <summary>
    /// Hands each trimmed line that is not blank to convertLine, keeping blank lines; gives the
    /// failure for the first line that convertLine can't take, or null when all were taken.
    /// </summary>
    public ConversionResult Read(string source, Func<string, bool> convertLine)
    {
        string[] lines = source.Replace("\r\n", "\n").TrimEnd('\n').Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i].Trim();
            if (line.Length == 0)
                Body.Add("");
            else if (!convertLine(line))
                return new ConversionResult { HasError = true, ErrorText = "Line " + (i + 1) + " cannot be converted." };
        }
        return null;
    }

    public ConversionResult Result(string rootNamespace, string[] openNamespace, string closeNamespace)
    {
        var lines = new List<string>(Imports);
        if (string.IsNullOrEmpty(rootNamespace))
        {
            lines.AddRange(Body);
        }
        else
        {
            lines.AddRange(openNamespace);
            lines.AddRange(Body);
            lines.Add(closeNamespace);
        }
        return new ConversionResult { ErrorText = "", OutputSource = string.Join(Environment.NewLine, lines) + Environment.NewLine };
    }
}
