/*
 * Turns XML into highlighting definitions and highlighters. ReadSyntaxDefinition checks the root
 * element's namespace to choose between XmlSchemaSyntaxReader and XmlSyntaxReader, and rethrows
 * XML parse and schema errors as SyntaxLoadException with a line and position prefix. Load wraps a
 * definition and a resolver in a SyntaxHighlighter; its XmlReader overload reads the definition
 * first with validation enabled. CreateXmlReader and LoadSchemaSet build validating readers and
 * compiled schema sets, and OnValidationError turns any schema problem into a SyntaxLoadException.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;

public static class XmlSyntaxLoader
{
    /// <summary>
    /// Static and shared by every call; each LoadSchemaSet call overwrites it with the same
    /// OnValidationError handler.
    /// </summary>
    static ValidationEventHandler _ValidationEventHandler;

    /// <summary>
    /// Loads a highlighting definition from XML.
    /// </summary>
    public static SyntaxDefinition ReadSyntaxDefinition(XmlReader reader)
    {
        return ReadSyntaxDefinition(reader, false);
    }

    internal static SyntaxDefinition ReadSyntaxDefinition(XmlReader reader, bool skipValidation)
    {
        if (reader == null)
            throw new ArgumentNullException("reader");
        try
        {
            // Skips the declaration, comments and whitespace so that NamespaceURI below belongs to
            // the root element.
            reader.MoveToContent();
            // A root in the XSHD namespace goes to the schema-based reader; any other namespace,
            // including none, goes to XmlSyntaxReader.
            if (reader.NamespaceURI == XshdSyntaxDefinition.XmlNamespace)
                return XmlSchemaSyntaxReader.ReadDefinition(reader, skipValidation);
            else
                return XmlSyntaxReader.ReadDefinition(reader, skipValidation);
        }
        catch (XmlSchemaException ex)
        {
            // XmlSchemaException does not derive from XmlException, so each type is caught
            // separately and gives its own line information.
            throw CreateLoadException(ex, ex.LineNumber, ex.LinePosition);
        }
        catch (XmlException ex)
        {
            throw CreateLoadException(ex, ex.LineNumber, ex.LinePosition);
        }
    }

    static Exception CreateLoadException(Exception exception, int lineNumber, int linePosition)
    {
        return new SyntaxLoadException(FormatErrorMessage(exception.Message, lineNumber, linePosition), exception);
    }

    internal static string FormatErrorMessage(string message, int lineNumber, int linePosition)
    {
        if (lineNumber <= 0)
            return message;
        else
            return "Error at line " + lineNumber + " position " + linePosition + ": " + message;
    }

    internal static XmlReader CreateXmlReader(XmlReader input, bool ignoreWhitespace, XmlSchemaSet schemaSet)
    {
        XmlReaderSettings settings = new XmlReaderSettings();
        // Closing the returned reader also closes the wrapped input reader.
        settings.CloseInput = true;
        settings.IgnoreComments = true;
        settings.IgnoreWhitespace = ignoreWhitespace;
        // With a null schema set the reader only parses and performs no schema validation.
        if (schemaSet != null)
        {
            settings.Schemas = schemaSet;
            settings.ValidationType = ValidationType.Schema;
        }
        return XmlReader.Create(input, settings);
    }

    /// <summary>
    /// Creates a highlighter for the specified syntax definition and resolver.
    /// </summary>
    public static IHighlighter Load(SyntaxDefinition syntaxDefinition, IDefinitionResolver resolver)
    {
        if (syntaxDefinition == null)
            throw new ArgumentNullException("syntaxDefinition");
        // Only the definition is checked; the resolver is passed through as given.
        return new SyntaxHighlighter(syntaxDefinition, resolver);
    }

    public static IHighlighter Load(XmlReader reader, IDefinitionResolver resolver)
    {
        // This public path always reads with validation enabled.
        return Load(ReadSyntaxDefinition(reader), resolver);
    }

    /// <summary>
    /// Reads a schema and compiles it into a set; errors in the schema go to OnValidationError.
    /// </summary>
    internal static XmlSchemaSet LoadSchemaSet(XmlReader schemaInput)
    {
        _ValidationEventHandler = OnValidationError;
        XmlSchemaSet schemaSet = new XmlSchemaSet();
        schemaSet.ValidationEventHandler += _ValidationEventHandler;
        // The same handler is given to XmlSchema.Read, so errors in the schema document itself
        // also throw.
        schemaSet.Add(XmlSchema.Read(schemaInput, _ValidationEventHandler));
        schemaSet.Compile();
        return schemaSet;
    }

    static void OnValidationError(object sender, ValidationEventArgs args)
    {
        // Throwing here, for warnings and errors alike, stops reading or compiling at the first
        // reported problem.
        throw new SyntaxLoadException(args.Message);
    }
}
