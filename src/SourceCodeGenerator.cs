/*
 * Produces a bracketed text trace of a CodeDOM tree rather than compilable source, by overriding
 * the CodeGenerator hooks. The base class walks the tree and hands each node to the matching
 * override here. Each override writes a prefix from Resources, sometimes recurses through
 * GenerateExpression or GenerateStatements for child nodes, and closes with "]". Expressions end
 * with Write and statements with WriteLine, so each statement stays on one line with its
 * expressions nested inside it. Output is the base class writer, which WriteStatement binds to the
 * caller's TextWriter through the base class.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;
using System.Security.Permissions;

#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

/// <summary>
/// Writes a bracketed diagnostic description of a CodeDOM tree.
/// </summary>
[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"),
 PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
public class SourceCodeGenerator : CodeGenerator
{
    /// <summary>
    /// Supplied to the base class as its null literal; GeneratePrimitiveExpression below writes its
    /// own text for null values instead of using this token.
    /// </summary>
    protected override string NullToken
    {
        get
        {
            return Resources.ᥣᙟ;
        }
    }

    /// <summary>
    /// Records only BaseType and ArrayRank; generic type arguments are not written.
    /// </summary>
    protected override void OutputType(CodeTypeReference typeRef)
    {
        Output.Write(Resources.ᥥᙟ, typeRef.BaseType);

        // Rank 0 means the reference is not an array, so no rank is written. A rank of 2 appends
        // the digit "2" after the Resources prefix.
        if (typeRef.ArrayRank > 0)
        {
            Output.Write(Resources.ᥧᙟ + typeRef.ArrayRank);
        }

        Output.Write("]");
    }

    /// <summary>
    /// Like the other ToString-based overrides, this one does not visit child expressions, so the
    /// trace records this node but none of its contents.
    /// </summary>
    protected override void GenerateArrayCreateExpression(CodeArrayCreateExpression e)
    {
        Output.Write(Resources.ᥩᙟ, e.ToString());
    }

    protected override void GenerateBaseReferenceExpression(CodeBaseReferenceExpression e)
    {
        Output.Write(Resources.ᥫᙟ, e.ToString());
    }

    protected override void GenerateCastExpression(CodeCastExpression e)
    {
        Output.Write(Resources.ᥭᙟ, e.ToString());
    }

    protected override void GenerateDelegateCreateExpression(CodeDelegateCreateExpression e)
    {
        Output.Write(Resources.huk, e.ToString());
    }

    protected override void GenerateFieldReferenceExpression(CodeFieldReferenceExpression e)
    {
        // The name is written before the target, and GenerateExpression re-enters these overrides
        // for the target object. A chain such as a.b.c therefore nests inward, with the outermost
        // member first.
        Output.Write(Resources.ᥱᙟ, e.FieldName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GenerateMethodReferenceExpression(CodeMethodReferenceExpression e)
    {
        Output.Write(Resources.ᙵᙠ, e.MethodName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GenerateEventReferenceExpression(CodeEventReferenceExpression e)
    {
        Output.Write(Resources.ᙃᙠ, e.EventName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GenerateArgumentReferenceExpression(CodeArgumentReferenceExpression e)
    {
        Output.Write(Resources.ᙅᙠ, e.ToString());
    }

    protected override void GenerateVariableReferenceExpression(CodeVariableReferenceExpression e)
    {
        Output.Write(Resources.ᙇᙠ, e.VariableName);
    }

    protected override void GenerateIndexerExpression(CodeIndexerExpression e)
    {
        Output.Write(Resources.ᙉᙠ, e.ToString());
    }

    protected override void GenerateArrayIndexerExpression(CodeArrayIndexerExpression e)
    {
        Output.Write(Resources.ᙋᙠ, e.ToString());
    }

    protected override void GenerateSnippetExpression(CodeSnippetExpression e)
    {
        Output.Write(Resources.ᙍᙠ, e.ToString());
    }

    protected override void GenerateMethodInvokeExpression(CodeMethodInvokeExpression e)
    {
        // Invocation is the only expression here whose arguments are traced in full. The method
        // reference writes its own name, target and "]" before the argument list starts.
        Output.Write(Resources.ᙏᙠ);
        GenerateMethodReferenceExpression(e.Method);
        Output.Write(Resources.ᙑᙠ);
        // The first flag puts a separator only between arguments. Three arguments give p1, sep,
        // p2, sep, p3, and an empty list writes nothing between the prefix and "]".
        var first = true;
        foreach (CodeExpression expression in e.Parameters)
        {
            if (first)
            {
                first = false;
            }
            else
            {
                Output.Write(Resources.ᙓᙠ);
            }

            GenerateExpression(expression);
        }

        Output.Write("]");
    }

    protected override void GenerateDelegateInvokeExpression(CodeDelegateInvokeExpression e)
    {
        Output.Write(Resources.ᙕᙠ, e.ToString());
    }

    protected override void GenerateObjectCreateExpression(CodeObjectCreateExpression e)
    {
        // Only the created type's BaseType is recorded. Constructor arguments follow with the same
        // separator-between rule as method invocation.
        Output.Write(Resources.ᙗᙠ, e.CreateType.BaseType);
        var first = true;
        foreach (CodeExpression expression in e.Parameters)
        {
            if (first)
            {
                first = false;
            }
            else
            {
                Output.Write(Resources.ᙳᙠ);
            }

            GenerateExpression(expression);
        }

        Output.Write("]");
    }

    protected override void GeneratePropertyReferenceExpression(CodePropertyReferenceExpression e)
    {
        Output.Write(Resources.ᙛᙠ, e.PropertyName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GeneratePropertySetValueReferenceExpression(CodePropertySetValueReferenceExpression e)
    {
        Output.Write(Resources.ᙝᙠ, e.ToString());
    }

    protected override void GenerateThisReferenceExpression(CodeThisReferenceExpression e)
    {
        Output.Write(Resources.ᙟᙠ);
    }

    protected override void GenerateExpressionStatement(CodeExpressionStatement e)
    {
        Output.Write(Resources.ᙡᙠ);
        GenerateExpression(e.Expression);
        // WriteLine here ends the statement's line, which is why the expression overrides that run
        // inside it never emit a newline.
        Output.WriteLine("]");
    }

    protected override void GenerateIterationStatement(CodeIterationStatement e)
    {
        Output.WriteLine(Resources.ᙣᙠ, e.ToString());
    }

    protected override void GenerateThrowExceptionStatement(CodeThrowExceptionStatement e)
    {
        Output.WriteLine(Resources.ᙥᙠ, e.ToString());
    }

    protected override void GenerateComment(CodeComment e)
    {
        Output.WriteLine(Resources.ᙧᙠ, e.ToString());
    }

    protected override void GenerateMethodReturnStatement(CodeMethodReturnStatement e)
    {
        Output.WriteLine(Resources.ᙩᙠ, e.ToString());
    }

    protected override void GenerateConditionStatement(CodeConditionStatement e)
    {
        Output.WriteLine(Resources.ᙫᙠ, e.ToString());
    }

    protected override void GenerateTryCatchFinallyStatement(CodeTryCatchFinallyStatement e)
    {
        Output.WriteLine(Resources.hum, e.ToString());
    }

    protected override void GenerateAssignStatement(CodeAssignStatement e)
    {
        // Left and right sides are traced recursively with a Resources separator between them, so
        // the target and the value both appear in full.
        Output.Write(Resources.ᙯᙠ);
        GenerateExpression(e.Left);
        Output.Write(Resources.ᙱᙠ);
        GenerateExpression(e.Right);
        Output.WriteLine("]");
    }

    protected override void GenerateAttachEventStatement(CodeAttachEventStatement e)
    {
        Output.WriteLine(Resources.hun, e.ToString());
    }

    protected override void GenerateRemoveEventStatement(CodeRemoveEventStatement e)
    {
        Output.WriteLine(Resources.ᝃᙠ, e.ToString());
    }

    protected override void GenerateGotoStatement(CodeGotoStatement e)
    {
        Output.WriteLine(Resources.ᝅᙠ, e.ToString());
    }

    protected override void GenerateLabeledStatement(CodeLabeledStatement e)
    {
        Output.WriteLine(Resources.ᝇᙠ, e.ToString());
    }

    protected override void GenerateVariableDeclarationStatement(CodeVariableDeclarationStatement e)
    {
        Output.WriteLine(Resources.ᝉᙠ, e.ToString());
    }

    protected override void GenerateLinePragmaStart(CodeLinePragma e)
    {
        Output.WriteLine(Resources.ᝋᙠ, e.ToString());
    }

    protected override void GenerateLinePragmaEnd(CodeLinePragma e)
    {
        Output.WriteLine(Resources.ᝍᙠ, e.ToString());
    }

    protected override void GenerateEvent(CodeMemberEvent e, CodeTypeDeclaration c)
    {
        Output.WriteLine(Resources.ᝏᙠ, e.ToString());
    }

    protected override void GenerateField(CodeMemberField e)
    {
        // The name goes through the format string, but the type's BaseType is appended as raw text
        // without any prefix.
        Output.Write(Resources.ᝑᙠ, e.Name);
        Output.Write(e.Type.BaseType);
        Output.WriteLine("]");
    }

    protected override void GenerateSnippetMember(CodeSnippetTypeMember e)
    {
        Output.WriteLine(Resources.hus, e.ToString());
    }

    protected override void GenerateEntryPointMethod(CodeEntryPointMethod e, CodeTypeDeclaration c)
    {
        Output.WriteLine(Resources.huu, e.ToString());
    }

    /// <summary>
    /// CodeGenerator implements ICodeGenerator explicitly, so the cast is required to reach
    /// GenerateCodeFromStatement. That call binds Output to w and applies the options o before
    /// dispatching e back into the overrides here.
    /// </summary>
    public void WriteStatement(CodeStatement e, TextWriter w, CodeGeneratorOptions o)
    {
        ((ICodeGenerator)this).GenerateCodeFromStatement(e, w, o);
    }

    protected override void GenerateMethod(CodeMemberMethod e, CodeTypeDeclaration c)
    {
        // Records the method name and parameter count, but not the parameter names or types.
        Output.WriteLine(Resources.huv, e.Name, e.Parameters.Count);
        // Indent is raised only while the body is generated and lowered afterwards, so body
        // statements sit one level deeper. Removing the decrement would push every later member
        // one level further in.
        Indent++;
        GenerateStatements(e.Statements);
        Indent--;
    }

    protected override void GenerateProperty(CodeMemberProperty e, CodeTypeDeclaration c)
    {
        Output.WriteLine(Resources.hux, e.ToString());
    }

    protected override void GenerateConstructor(CodeConstructor e, CodeTypeDeclaration c)
    {
        // Constructors trace their body statements the same way as methods, but the header comes
        // from ToString instead of the name.
        Output.WriteLine(Resources.huz, e.ToString());
        Indent++;
        GenerateStatements(e.Statements);
        Indent--;
    }

    protected override void GenerateTypeConstructor(CodeTypeConstructor e)
    {
        Output.WriteLine(Resources.hvb, e.ToString());
    }

    protected override void GenerateTypeStart(CodeTypeDeclaration e)
    {
        Output.WriteLine(Resources.hvc, e.ToString());
    }

    protected override void GenerateTypeEnd(CodeTypeDeclaration e)
    {
        Output.WriteLine(Resources.ᝡᙠ, e.ToString());
    }

    protected override void GenerateNamespaceStart(CodeNamespace e)
    {
        Output.WriteLine(Resources.ᝣᙠ, e.ToString());
    }

    protected override void GenerateNamespaceEnd(CodeNamespace e)
    {
        Output.WriteLine(Resources.ᝥᙠ, e.ToString());
    }

    protected override void GenerateNamespaceImport(CodeNamespaceImport e)
    {
        Output.WriteLine(Resources.ᝧᙠ, e.ToString());
    }

    protected override void GenerateAttributeDeclarationsStart(
        CodeAttributeDeclarationCollection attributes)
    {
        Output.WriteLine(Resources.ᝩᙠ, attributes.ToString());
    }

    protected override void GenerateAttributeDeclarationsEnd(
        CodeAttributeDeclarationCollection attributes)
    {
        Output.WriteLine(Resources.ᝫᙠ, attributes.ToString());
    }

    protected override void GeneratePrimitiveExpression(CodePrimitiveExpression e)
    {
        // A null value has no runtime type, so it gets its own fixed text. The else branch needs
        // e.Value.GetType() and would throw on null.
        if (e.Value == null)
        {
            Output.Write(Resources.hvd);
        }
        else
        {
            Output.Write(Resources.ᝯᙠ);
            // The base class renders the literal and routes strings through QuoteSnippetString
            // below. For a value of 42 it writes 42, and the next line appends the type name Int32
            // between two Resources strings.
            base.GeneratePrimitiveExpression(e);
            // Like every expression, both branches end with Write, so the enclosing statement
            // keeps the primitive on its line.
            Output.Write(Resources.hvf + e.Value.GetType().Name + Resources.hvg);
        }
    }

    /// <summary>
    /// Returning true for every flag means the base class never rejects a tree for using an
    /// unsupported feature.
    /// </summary>
    protected override bool Supports(GeneratorSupport support)
    {
        return true;
    }

    protected override bool IsValidIdentifier(string value)
    {
        // Accepting every string lets the base class identifier checks pass for any name,
        // including an empty one or one containing spaces.
        return true;
    }

    /// <summary>
    /// Identifiers are passed through unchanged, so names appear in the trace exactly as they are
    /// stored in the tree.
    /// </summary>
    protected override string CreateEscapedIdentifier(string value)
    {
        return value;
    }

    protected override string CreateValidIdentifier(string value)
    {
        return value;
    }

    protected override string GetTypeOutput(CodeTypeReference value)
    {
        return value.ToString();
    }

    protected override string QuoteSnippetString(string value)
    {
        // The value is placed between two Resources strings as it is, with no escaping, so
        // embedded quotes or newlines pass straight into the trace.
        return Resources.ឃᙠ + value + Resources.ចᙠ;
    }
}
