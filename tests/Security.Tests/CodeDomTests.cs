/*
 * Checks how CodeDOM trees are rendered. The expected text is built from resource format strings,
 * not literals, so a test compares the generator's output with the same pieces it is meant to use.
 * The two statement tests render one shared tree through two generators and build their
 * expectation through the same Expected method, with a different lookup for each. The last test
 * builds a compile unit with the builder helpers and checks the C# that CSharpCodeProvider writes
 * for it.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using Microsoft.CSharp;
using Xunit;

public class CodeDomTests
{
    /// <summary>
    /// Builds x = this.Add(a, b); both statement tests use it, so the two generators render the
    /// same tree.
    /// </summary>
    static CodeAssignStatement AssignCall()
    {
        var call = new CodeMethodInvokeExpression(new CodeThisReferenceExpression(), "Add",
            new CodeVariableReferenceExpression("a"), new CodeVariableReferenceExpression("b"));
        return new CodeAssignStatement(new CodeVariableReferenceExpression("x"), call);
    }

    /// <summary>
    /// Builds the expected text piece by piece from the lookup r, in the order the tree is walked:
    /// the assignment, the target x, the value, then the call with its target and its two
    /// arguments. The literal brackets close the nested pieces, and the text ends with one newline.
    /// </summary>
    static string Expected(Func<string, string> r)
    {
        return r("AssignStatementStart") + string.Format(r("VariableReferenceFormat"), "x") + r("AssignStatementValue")
            + r("MethodInvokeStart") + string.Format(r("MethodReferenceFormat"), "Add") + r("ThisReferenceText") + "]"
            + r("MethodInvokeArguments") + string.Format(r("VariableReferenceFormat"), "a") + r("ArgumentSeparator")
            + string.Format(r("VariableReferenceFormat"), "b") + "]]" + Environment.NewLine;
    }

    [Fact]
    public void StatementRendersAsBracketedText()
    {
        var writer = new StringWriter();
        new CSharpCodeGenerator().WriteStatement(AssignCall(), writer, new CodeGeneratorOptions());
        Assert.Equal(Expected(name => Resources.ResourceManager.GetString(name)), writer.ToString());
    }

    [Fact]
    public void TypeRendersItsMembersWithTheMethodBodyIndented()
    {
        var type = new CodeTypeDeclaration("Sample");
        var method = new CodeMemberMethod { Name = "Run" };
        method.Parameters.Add(new CodeParameterDeclarationExpression(typeof(int), "n"));
        method.Statements.Add(new CodeExpressionStatement(new CodeVariableReferenceExpression("n")));
        type.Members.Add(method);
        type.Members.Add(new CodeMemberField(typeof(string), "name"));

        var writer = new StringWriter();
        ((ICodeGenerator)new CSharpCodeGenerator()).GenerateCodeFromType(type, writer, new CodeGeneratorOptions { IndentString = "\t" });
        string text = writer.ToString();

        Assert.Contains(string.Format(Resources.TypeStartFormat, type), text);
        // The field's type is expected as its full name, System.String, followed by "]".
        Assert.Contains(string.Format(Resources.FieldFormat, "name") + "System.String]", text);
        // The body sits one indent deeper than the method's own line.
        string methodLine = System.Text.RegularExpressions.Regex.Escape(string.Format(Resources.MethodFormat, "Run", 1));
        string bodyLine = System.Text.RegularExpressions.Regex.Escape(
            Resources.ExpressionStatementStart + string.Format(Resources.VariableReferenceFormat, "n") + "]");
        // With (?m), ^ matches at each line start. \1 reuses the run of tabs captured before the
        // method line, so the body line must carry exactly one more tab. \r?\n accepts either line
        // ending.
        Assert.Matches("(?m)^(\t*)" + methodLine + "\r?\n\\1\t" + bodyLine, text);
    }

    [Fact]
    public void NullPrimitiveGivesTheNullText()
    {
        var writer = new StringWriter();
        ((ICodeGenerator)new CSharpCodeGenerator()).GenerateCodeFromExpression(new CodePrimitiveExpression(null), writer, new CodeGeneratorOptions());
        Assert.Equal(Resources.NullPrimitiveText, writer.ToString());
    }

    [Fact]
    public void SourceCodeGeneratorRendersTheSameStatement()
    {
        // Maps each piece name that Expected asks for to the resource this generator is expected
        // to use for it.
        var names = new System.Collections.Generic.Dictionary<string, string>
        {
            { "AssignStatementStart", Resources.ᙯᙠ }, { "VariableReferenceFormat", Resources.ᙇᙠ },
            { "AssignStatementValue", Resources.ᙱᙠ }, { "MethodInvokeStart", Resources.ᙏᙠ },
            { "MethodReferenceFormat", Resources.ᙵᙠ }, { "ThisReferenceText", Resources.ᙟᙠ },
            { "MethodInvokeArguments", Resources.ᙑᙠ }, { "ArgumentSeparator", Resources.ᙓᙠ },
        };
        var writer = new StringWriter();
        new SourceCodeGenerator().WriteStatement(AssignCall(), writer, new CodeGeneratorOptions());
        // names[name] throws KeyNotFoundException for any piece missing from the map, so the map
        // must hold every name Expected uses.
        Assert.Equal(Expected(name => names[name]), writer.ToString());
    }

    /// <summary>
    /// Nested, so rendered type references come out as global::CodeDomTests.Shade, as asserted
    /// below.
    /// </summary>
    enum Shade { Light }

    [Fact]
    public void BuildersMakeACompileUnit()
    {
        var unit = new CodeCompileUnit();
        CodeNamespace ns = unit.AddNamespace("Demo");
        ns.AddImport("System.Text");
        CodeTypeDeclaration type = ns.AddType("Holder");
        CodeMemberField field = type.AddField(typeof(int), "count");
        // Making the field static before AddPropertyForField is what makes Count come out public
        // static. Width, from a field left as AddField made it, comes out as an instance property.
        field.Attributes = MemberAttributes.Private | MemberAttributes.Static;
        type.AddPropertyForField(field, "Count");
        type.AddPropertyForField(type.AddField(typeof(int), "width"), "Width");
        MethodBuilder method = type.AddMethod(typeof(Shade), "Pick");
        method.AddParameter(typeof(string), "text");
        method.Body.AddVariable(typeof(StringBuilderStub), "sb");
        method.Body.AddMethodCall(CodeDomFactory.VarRef("sb"), "Clear");
        method.Body.AddReturn(CodeDomFactory.Literal(Shade.Light));
        method.AddAttribute(typeof(ObsoleteAttribute), CodeDomFactory.Literal("old"));
        CodeDomFactory.AddDocSummary(method, "Picks a shade.");

        var writer = new StringWriter();
        new CSharpCodeProvider().GenerateCodeFromCompileUnit(unit, writer, new CodeGeneratorOptions());
        string code = writer.ToString();

        Assert.Contains("namespace Demo", code);
        Assert.Contains("using System.Text;", code);
        Assert.Contains("class Holder", code);
        Assert.Contains("private static int count;", code);
        Assert.Matches(@"public static int Count\s*\{\s*get\s*\{\s*return count;\s*\}\s*\}", code);
        Assert.Matches(@"public int Width\s*\{\s*get\s*\{\s*return width;\s*\}\s*\}", code);
        // No "set" anywhere: each property made from a field is get-only.
        Assert.DoesNotMatch(@"\bset\b", code);
        Assert.Contains("[global::System.ObsoleteAttribute(\"old\")]", code);
        Assert.Contains("public global::CodeDomTests.Shade Pick(string text)", code);
        Assert.Contains("global::CodeDomTests.StringBuilderStub sb;", code);
        Assert.Contains("sb.Clear();", code);
        Assert.Contains("return global::CodeDomTests.Shade.Light;", code);
        // The summary start, the text and the summary end each sit on their own doc-comment line.
        Assert.Contains("/// " + Resources.SummaryStart + Environment.NewLine, code);
        Assert.Contains("/// Picks a shade.", code);
        Assert.Contains("/// " + Resources.SummaryEnd, code);

        var cast = new StringWriter();
        // 3 is not a named member of Shade, so the literal renders as a cast of the number, while
        // Shade.Light renders by name.
        new CSharpCodeProvider().GenerateCodeFromExpression(CodeDomFactory.Literal((Shade)3), cast, new CodeGeneratorOptions());
        Assert.Equal("((global::CodeDomTests.Shade)(3))", cast.ToString());
    }

    class StringBuilderStub { }
}
