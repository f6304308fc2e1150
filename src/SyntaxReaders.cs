/*
 * Turns a highlighting definition in either of two XML formats into a SyntaxDefinition. Each
 * reader loads its schema from an embedded resource on the first call that asks for validation and
 * keeps it in its own static field. SyntaxReaders.Load then parses the whole document, validated
 * or not, and CreateDefinition reads the name and extensions from the root. Last, the reader fills
 * KeywordColors from its format's keyword groups.
 */
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;

/// <summary>
/// Reads the namespaced definition format: keyword groups carry a colour and hold their words.
/// </summary>
internal static class XmlSchemaSyntaxReader
{
    static XmlSchemaSet schemaSet;

    internal static SyntaxDefinition ReadDefinition(XmlReader reader, bool skipValidation)
    {
        // The schema is loaded only when validation is wanted, so calls that skip validation never
        // touch the resource.
        if (!skipValidation && schemaSet == null)
            schemaSet = SyntaxReaders.LoadSchema("SyntaxDefinition.xsd");
        XNamespace ns = XshdSyntaxDefinition.XmlNamespace;
        XElement root = SyntaxReaders.Load(reader, skipValidation ? null : schemaSet);
        SyntaxDefinition definition = SyntaxReaders.CreateDefinition(root);
        // A word listed in several groups ends up with the colour of the last group, because the
        // indexer overwrites; a group without a color attribute gives a null colour.
        foreach (XElement group in root.Elements(ns + "Keywords"))
            foreach (XElement word in group.Elements(ns + "Word"))
                definition.KeywordColors[word.Value] = (string)group.Attribute("color");
        return definition;
    }
}

/// <summary>
/// Reads the definition format without namespace: keyword groups name their colour and each
/// word stands in an attribute.
/// </summary>
internal static class XmlSyntaxReader
{
    static XmlSchemaSet schemaSet;

    internal static SyntaxDefinition ReadDefinition(XmlReader reader, bool skipValidation)
    {
        if (!skipValidation && schemaSet == null)
            schemaSet = SyntaxReaders.LoadSchema("SyntaxDefinitionPlain.xsd");
        XElement root = SyntaxReaders.Load(reader, skipValidation ? null : schemaSet);
        SyntaxDefinition definition = SyntaxReaders.CreateDefinition(root);
        foreach (XElement group in root.Elements("KeyWords"))
            foreach (XElement key in group.Elements("Key"))
                definition.KeywordColors[(string)key.Attribute("word")] = (string)group.Attribute("color");
        return definition;
    }
}

internal static class SyntaxReaders
{
    internal static XmlSchemaSet LoadSchema(string resourceName)
    {
        // GetManifestResourceStream gives null for an unknown resource name, and XmlReader.Create
        // then throws.
        using (XmlReader schema = XmlReader.Create(typeof(SyntaxReaders).Assembly.GetManifestResourceStream(resourceName)))
            return XmlSyntaxLoader.LoadSchemaSet(schema);
    }

    internal static XElement Load(XmlReader input, XmlSchemaSet schemaSet)
    {
        // A null schemaSet is passed when validation is skipped. XDocument.Load reads the whole
        // document before the wrapping reader is disposed.
        using (XmlReader reader = XmlSyntaxLoader.CreateXmlReader(input, true, schemaSet))
            return XDocument.Load(reader).Root;
    }

    /// <summary>
    /// Both formats put the name and the extensions, separated by ';', on the root.
    /// </summary>
    internal static SyntaxDefinition CreateDefinition(XElement root)
    {
        SyntaxDefinition definition = new SyntaxDefinition();
        // A root without a name attribute leaves Name null.
        definition.Name = (string)root.Attribute("name");
        string extensions = (string)root.Attribute("extensions");
        // Without the attribute the list stays empty. Split keeps empty entries, so "cs;vb" gives
        // two extensions and "cs;" gives "cs" and "".
        if (extensions != null)
            definition.Extensions.AddRange(extensions.Split(';'));
        return definition;
    }
}
