/*
 * Loads syntax-highlighting definitions from XML strings. Files in the XSHD namespace give a
 * highlighter whose definition maps each keyword to its group's color, while files without that
 * namespace go to the reader for the older KeyWords and Key format. Errors come wrapped in
 * SyntaxLoadException with a "line L position P" prefix and the underlying XML or schema exception
 * as the inner exception.
 */
using System;
using System.IO;
using System.Xml;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;
using Xunit;

public class XmlSyntaxLoaderTests
{
    /// <summary>
    /// The files here reference no other definitions, so an empty implementation is enough.
    /// </summary>
    class Resolver : IDefinitionResolver { }

    static XmlReader Read(string xml)
    {
        return XmlReader.Create(new StringReader(xml));
    }

    /// <summary>
    /// Two keyword groups with three words in all; the extensions attribute holds two entries
    /// separated by a semicolon.
    /// </summary>
    const string Namespaced =
        "<SyntaxDefinition name='Demo' extensions='.dm;.demo' xmlns='" + XshdSyntaxDefinition.XmlNamespace + "'>\n" +
        "  <Keywords color='Blue'><Word>if</Word><Word>else</Word></Keywords>\n" +
        "  <Keywords color='Green'><Word>true</Word></Keywords>\n" +
        "</SyntaxDefinition>";

    [Fact]
    public void NamespacedFileGivesAHighlighterWithItsDefinition()
    {
        IHighlighter highlighter = XmlSyntaxLoader.Load(Read(Namespaced), new Resolver());
        SyntaxDefinition definition = highlighter.Definition;

        Assert.Equal("Demo", definition.Name);
        // ".dm;.demo" is split at the semicolon into two extensions.
        Assert.Equal(new[] { ".dm", ".demo" }, definition.Extensions);
        Assert.Equal(3, definition.KeywordColors.Count);
        Assert.Equal("Blue", definition.KeywordColors["if"]);
        Assert.Equal("Blue", definition.KeywordColors["else"]);
        Assert.Equal("Green", definition.KeywordColors["true"]);
    }

    [Fact]
    public void FileWithoutNamespaceGoesToTheOtherReader()
    {
        // The XML declaration and a comment before the root do not interfere; the root has no
        // namespace, so the older reader handles it.
        SyntaxDefinition definition = XmlSyntaxLoader.ReadSyntaxDefinition(Read(
            "<?xml version='1.0'?>\n<!-- old format -->\n<SyntaxDefinition name='Old' extensions='.old'>" +
            "<KeyWords color='Red'><Key word='begin'/><Key word='end'/></KeyWords></SyntaxDefinition>"));

        Assert.Equal("Old", definition.Name);
        Assert.Equal(new[] { ".old" }, definition.Extensions);
        Assert.Equal("Red", definition.KeywordColors["begin"]);
        Assert.Equal("Red", definition.KeywordColors["end"]);
    }

    [Fact]
    public void ErrorsComeWithTheirPosition()
    {
        var malformed = Assert.Throws<SyntaxLoadException>(() =>
            XmlSyntaxLoader.ReadSyntaxDefinition(Read("<SyntaxDefinition name='x'>\n  <KeyWords color='Red'><Key word='a'/>\n</SyntaxDefinition>")));
        Assert.StartsWith("Error at line 3 position 3: ", malformed.Message);
        Assert.IsType<XmlException>(malformed.InnerException);

        var invalid = Assert.Throws<SyntaxLoadException>(() => XmlSyntaxLoader.ReadSyntaxDefinition(Read(
            Namespaced.Replace("<Word>else</Word>", "<Word>else</Word>\n<Color/>"))));
        Assert.StartsWith("Error at line 3 position 2: ", invalid.Message);
        Assert.IsAssignableFrom<System.Xml.Schema.XmlSchemaException>(invalid.InnerException);

        // Both a null reader and a null definition are rejected with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => XmlSyntaxLoader.ReadSyntaxDefinition(null));
        Assert.Throws<ArgumentNullException>(() => XmlSyntaxLoader.Load((SyntaxDefinition)null, new Resolver()));
    }
}
