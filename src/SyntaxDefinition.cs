using System;
using System.Collections.Generic;

/// <summary>
/// What a highlighting definition file declares: its name, the file extensions it is for, and
/// its keywords with the colour each is shown in.
/// </summary>
public class SyntaxDefinition
{
    private readonly List<string> extensions = new List<string>();
    private readonly Dictionary<string, string> keywordColors = new Dictionary<string, string>();

    public string Name { get; set; }

    public List<string> Extensions
    {
        get { return extensions; }
    }

    /// <summary>
    /// The colour of each keyword, by keyword.
    /// </summary>
    public Dictionary<string, string> KeywordColors
    {
        get { return keywordColors; }
    }
}

[Serializable]
public class SyntaxLoadException : Exception
{
    public SyntaxLoadException(string message)
        : base(message)
    {
    }

    public SyntaxLoadException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}

/// <summary>
/// Resolves the definitions that a definition refers to; handed in by the caller.
/// </summary>
public interface IDefinitionResolver
{
}

/// <summary>
/// A highlighter, made from the definition it highlights with.
/// </summary>
public interface IHighlighter
{
    SyntaxDefinition Definition { get; }
}

public class SyntaxHighlighter : IHighlighter
{
    private readonly SyntaxDefinition definition;
    private readonly IDefinitionResolver resolver;

    public SyntaxHighlighter(SyntaxDefinition definition, IDefinitionResolver resolver)
    {
        this.definition = definition;
        this.resolver = resolver;
    }

    public SyntaxDefinition Definition
    {
        get { return definition; }
    }
}
