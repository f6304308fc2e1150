// Stand-in for the one constant this project takes from the AvalonEdit highlighting library,
// which no package registry here serves: the XML namespace of the namespaced definition format.

namespace ICSharpCode.AvalonEdit.Highlighting.Xshd
{
    public static class XshdSyntaxDefinition
    {
        public const string XmlNamespace = "http://icsharpcode.net/sharpdevelop/syntaxdefinition/2008";
    }
}
