/*
 * Renders a CodeDOM tree as text by overriding each CodeGenerator hook to write a format string
 * from Resources. The base class walks the tree and dispatches each node to the matching override,
 * and writes through Output and Indent. Most nodes are flattened into their format using their
 * ToString text, without visiting their children. Member references, method invocation, object
 * creation, expression statements, assignments, fields, methods and constructors instead write
 * their own text, recurse into their child nodes through GenerateExpression or GenerateStatements,
 * and then close with "]". Output exists only during a generation call entered through the
 * ICodeGenerator methods, which is why WriteStatement goes through that interface.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.IO;

/// <summary>
/// These demands require full trust from both subclasses and direct callers under code access
/// security.
/// </summary>
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public class CSharpCodeGenerator : CodeGenerator
{
    /// <summary>
    /// The base class writes this token wherever it renders null. GeneratePrimitiveExpression below
    /// handles a null value itself with NullPrimitiveText, so that path never reaches this token.
    /// </summary>
    protected override string NullToken => Resources.NullTokenText;

    /// <summary>
    /// Writes the base type name, then an optional rank part, then "]". For example, a rank-2 array
    /// writes TypeReferenceFormat filled with the base type, then ArrayRankPrefix followed by "2",
    /// then "]".
    /// </summary>
    protected override void OutputType(CodeTypeReference typeRef)
    {
        Output.Write(Resources.TypeReferenceFormat, typeRef.BaseType);
        if (typeRef.ArrayRank > 0)
            Output.Write(Resources.ArrayRankPrefix + typeRef.ArrayRank);
        Output.Write("]");
    }

    protected override void GenerateArrayCreateExpression(CodeArrayCreateExpression e)
    {
        Output.Write(Resources.ArrayCreateFormat, e.ToString());
    }

    protected override void GenerateBaseReferenceExpression(CodeBaseReferenceExpression e)
    {
        Output.Write(Resources.BaseReferenceFormat, e.ToString());
    }

    protected override void GenerateCastExpression(CodeCastExpression e)
    {
        Output.Write(Resources.CastFormat, e.ToString());
    }

    protected override void GenerateDelegateCreateExpression(CodeDelegateCreateExpression e)
    {
        Output.Write(Resources.DelegateCreateFormat, e.ToString());
    }

    protected override void GenerateFieldReferenceExpression(CodeFieldReferenceExpression e)
    {
        Output.Write(Resources.FieldReferenceFormat, e.FieldName);
        // GenerateExpression dispatches back into these overrides, so a nested target is written
        // between this field's format text and its closing "]". A field on a property therefore
        // produces two nested bracketed sections.
        GenerateExpression(e.TargetObject);
        Output.Write("]"); 
    }

    protected override void GenerateMethodReferenceExpression(CodeMethodReferenceExpression e)
    {
        Output.Write(Resources.MethodReferenceFormat, e.MethodName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GenerateEventReferenceExpression(CodeEventReferenceExpression e)
    {
        Output.Write(Resources.EventReferenceFormat, e.EventName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GenerateArgumentReferenceExpression(CodeArgumentReferenceExpression e)
    {
        Output.Write(Resources.ArgumentReferenceFormat, e.ToString());
    }

    protected override void GenerateVariableReferenceExpression(CodeVariableReferenceExpression e)
    {
        Output.Write(Resources.VariableReferenceFormat, e.VariableName);
    }

    protected override void GenerateIndexerExpression(CodeIndexerExpression e)
    {
        Output.Write(Resources.IndexerFormat, e.ToString());
    }

    protected override void GenerateArrayIndexerExpression(CodeArrayIndexerExpression e)
    {
        Output.Write(Resources.ArrayIndexerFormat, e.ToString());
    }

    protected override void GenerateSnippetExpression(CodeSnippetExpression e)
    {
        Output.Write(Resources.SnippetExpressionFormat, e.ToString());
    }

    /// <summary>
    /// Emits a start marker, the method reference section, then the argument marker, then the
    /// arguments. The whole invocation is closed by one final "]".
    /// </summary>
    protected override void GenerateMethodInvokeExpression(CodeMethodInvokeExpression e)
    {
        Output.Write(Resources.MethodInvokeStart);
        // Calls the reference override directly, so its own "]" closes inside the invocation,
        // before the argument list.
        GenerateMethodReferenceExpression(e.Method);
        Output.Write(Resources.MethodInvokeArguments);
        // The flag places a separator only between arguments. Three arguments give a, separator,
        // b, separator, c. Zero arguments leave MethodInvokeArguments followed directly by "]".
        var first = true;
        foreach (CodeExpression expression in e.Parameters)
        {
            if (first)
            {
                first = false;
            }
            else
            {
                Output.Write(Resources.ArgumentSeparator);
            }
            GenerateExpression(expression);
        }
        Output.Write("]");
    }

    protected override void GenerateDelegateInvokeExpression(CodeDelegateInvokeExpression e)
    {
        Output.Write(Resources.DelegateInvokeFormat, e.ToString());
    }

    protected override void GenerateObjectCreateExpression(CodeObjectCreateExpression e)
    {
        // Only CreateType.BaseType is written, so the rank text that OutputType adds never appears
        // for created objects.
        Output.Write(Resources.ObjectCreateFormat, e.CreateType.BaseType);
        var first = true;
        foreach (CodeExpression expression in e.Parameters)
        {
            if (first)
            {
                first = false;
            }
            else
            {
                Output.Write(Resources.ObjectCreateArgumentSeparator);
            }
            GenerateExpression(expression);
        }
        Output.Write("]");
    }

    protected override void GeneratePropertyReferenceExpression(CodePropertyReferenceExpression e)
    {
        Output.Write(Resources.PropertyReferenceFormat, e.PropertyName);
        GenerateExpression(e.TargetObject);
        Output.Write("]");
    }

    protected override void GeneratePropertySetValueReferenceExpression(CodePropertySetValueReferenceExpression e)
    {
        Output.Write(Resources.PropertySetValueFormat, e.ToString());
    }

    protected override void GenerateThisReferenceExpression(CodeThisReferenceExpression e)
    {
        Output.Write(Resources.ThisReferenceText);
    }

    protected override void GenerateExpressionStatement(CodeExpressionStatement e)
    {
        Output.Write(Resources.ExpressionStatementStart);
        GenerateExpression(e.Expression);
        // WriteLine ends the statement's line, so each expression statement occupies its own line.
        Output.WriteLine("]");
    }

    protected override void GenerateIterationStatement(CodeIterationStatement e)
    {
        Output.WriteLine(Resources.IterationStatementFormat, e.ToString());
    }

    protected override void GenerateThrowExceptionStatement(CodeThrowExceptionStatement e)
    {
        Output.WriteLine(Resources.ThrowStatementFormat, e.ToString());
    }

    protected override void GenerateComment(CodeComment e)
    {
        Output.WriteLine(Resources.CommentFormat, e.ToString());
    }

    protected override void GenerateMethodReturnStatement(CodeMethodReturnStatement e)
    {
        Output.WriteLine(Resources.ReturnStatementFormat, e.ToString());
    }

    protected override void GenerateConditionStatement(CodeConditionStatement e)
    {
        Output.WriteLine(Resources.ConditionStatementFormat, e.ToString());
    }

    protected override void GenerateTryCatchFinallyStatement(CodeTryCatchFinallyStatement e)
    {
        Output.WriteLine(Resources.TryCatchFinallyFormat, e.ToString());
    }

    protected override void GenerateAssignStatement(CodeAssignStatement e)
    {
        // The target goes between the start and value markers, and the assigned value goes after
        // them. Both are generated recursively, and WriteLine ends the line.
        Output.Write(Resources.AssignStatementStart);
        GenerateExpression(e.Left);
        Output.Write(Resources.AssignStatementValue);
        GenerateExpression(e.Right);
        Output.WriteLine("]");
    }

    protected override void GenerateAttachEventStatement(CodeAttachEventStatement e)
    {
        Output.WriteLine(Resources.AttachEventFormat, e.ToString());
    }

    protected override void GenerateRemoveEventStatement(CodeRemoveEventStatement e)
    {
        Output.WriteLine(Resources.RemoveEventFormat, e.ToString());
    }

    protected override void GenerateGotoStatement(CodeGotoStatement e)
    {
        Output.WriteLine(Resources.GotoStatementFormat, e.ToString());
    }

    protected override void GenerateLabeledStatement(CodeLabeledStatement e)
    {
        Output.WriteLine(Resources.LabeledStatementFormat, e.ToString());
    }

    protected override void GenerateVariableDeclarationStatement(CodeVariableDeclarationStatement e)
    {
        Output.WriteLine(Resources.VariableDeclarationFormat, e.ToString());
    }

    protected override void GenerateLinePragmaStart(CodeLinePragma e)
    {
        Output.WriteLine(Resources.LinePragmaStartFormat, e.ToString());
    }

    protected override void GenerateLinePragmaEnd(CodeLinePragma e)
    {
        Output.WriteLine(Resources.LinePragmaEndFormat, e.ToString());
    }

    protected override void GenerateEvent(CodeMemberEvent e, CodeTypeDeclaration c)
    {
        Output.WriteLine(Resources.EventFormat, e.ToString());
    }

    protected override void GenerateField(CodeMemberField e)
    {
        // Writes the name through the format, then appends the bare base type name, then "]". The
        // type's array rank is not written here.
        Output.Write(Resources.FieldFormat, e.Name);
        Output.Write(e.Type.BaseType);
        Output.WriteLine("]");
    }

    protected override void GenerateSnippetMember(CodeSnippetTypeMember e)
    {
        Output.WriteLine(Resources.SnippetMemberFormat, e.ToString());
    }

    protected override void GenerateEntryPointMethod(CodeEntryPointMethod e, CodeTypeDeclaration c)
    {
        Output.WriteLine(Resources.EntryPointMethodFormat, e.ToString());
    }

    /// <summary>
    /// Going through the explicit ICodeGenerator method lets the base class wrap w, apply o and set
    /// Output before dispatching the statement. Calling GenerateStatement directly would have no
    /// Output to write to.
    /// </summary>
    public void WriteStatement(CodeStatement e, TextWriter w, CodeGeneratorOptions o)
    {
        ((ICodeGenerator)this).GenerateCodeFromStatement(e, w, o);
    }

    protected override void GenerateMethod(CodeMemberMethod e, CodeTypeDeclaration c)
    {
        // Only the name and the parameter count fill the format. A method with two parameters
        // passes its name and 2, and no parameter names or types are written.
        Output.WriteLine(Resources.MethodFormat, e.Name, e.Parameters.Count);
        // Body statements are written one indent level deeper. The decrement afterwards restores
        // the level for the members that follow.
        Indent++;
        GenerateStatements(e.Statements);
        Indent--;
    }

    protected override void GenerateProperty(CodeMemberProperty e, CodeTypeDeclaration c)
    {
        Output.WriteLine(Resources.PropertyFormat, e.ToString());
    }

    protected override void GenerateConstructor(CodeConstructor e, CodeTypeDeclaration c)
    {
        // Same layout as GenerateMethod, except the header comes from the constructor's ToString
        // text.
        Output.WriteLine(Resources.ConstructorFormat, e.ToString());
        Indent++;
        GenerateStatements(e.Statements);
        Indent--;
    }

    protected override void GenerateTypeConstructor(CodeTypeConstructor e)
    {
        Output.WriteLine(Resources.TypeConstructorFormat, e.ToString());
    }

    protected override void GenerateTypeStart(CodeTypeDeclaration e)
    {
        Output.WriteLine(Resources.TypeStartFormat, e.ToString());
    }

    protected override void GenerateTypeEnd(CodeTypeDeclaration e)
    {
        Output.WriteLine(Resources.TypeEndFormat, e.ToString());
    }

    protected override void GenerateNamespaceStart(CodeNamespace e)
    {
        Output.WriteLine(Resources.NamespaceStartFormat, e.ToString());
    }

    protected override void GenerateNamespaceEnd(CodeNamespace e)
    {
        Output.WriteLine(Resources.NamespaceEndFormat, e.ToString());
    }

    protected override void GenerateNamespaceImport(CodeNamespaceImport e)
    {
        Output.WriteLine(Resources.NamespaceImportFormat, e.ToString());
    }

    protected override void GenerateAttributeDeclarationsStart(CodeAttributeDeclarationCollection attributes)
    {
        Output.WriteLine(Resources.AttributeDeclarationsStartFormat, attributes.ToString());
    }

    protected override void GenerateAttributeDeclarationsEnd(CodeAttributeDeclarationCollection attributes)
    {
        Output.WriteLine(Resources.AttributeDeclarationsEndFormat, attributes.ToString());
    }

    protected override void GeneratePrimitiveExpression(CodePrimitiveExpression e)
    {
        // A null value returns early with its own text. This keeps the base implementation, and
        // therefore NullToken, out of this path and skips the type suffix, which would need
        // e.Value.GetType().
        if (e.Value == null)
        {
            Output.Write(Resources.NullPrimitiveText);
            return;
        }
        Output.Write(Resources.PrimitiveStart);
        // The base class writes the literal for the value. The runtime type's short name is then
        // appended between prefix and suffix, so 42 yields "Int32" there.
        base.GeneratePrimitiveExpression(e);
        Output.Write(Resources.PrimitiveTypePrefix + e.Value.GetType().Name + Resources.PrimitiveTypeSuffix);
    }

    /// <summary>
    /// Reporting every GeneratorSupport flag as supported means no base-class feature check turns a
    /// construct away.
    /// </summary>
    protected override bool Supports(GeneratorSupport support)
    {
        return true;
    }

    /// <summary>
    /// Every name is accepted, so base-class identifier validation never fails.
    /// </summary>
    protected override bool IsValidIdentifier(string value)
    {
        return true;
    }

    /// <summary>
    /// Identifiers pass through unchanged, with no escaping applied.
    /// </summary>
    protected override string CreateEscapedIdentifier(string value)
    {
        return value;
    }

    protected override string CreateValidIdentifier(string value)
    {
        return value;
    }

    /// <summary>
    /// Returns the reference's ToString text rather than the Resources format that OutputType uses.
    /// </summary>
    protected override string GetTypeOutput(CodeTypeReference value)
    {
        return value.ToString();
    }

    protected override string QuoteSnippetString(string value)
    {
        // The value is placed between the start and end texts with its characters left unchanged,
        // so any quotes inside it stay as they are.
        return Resources.SnippetQuoteStart + value + Resources.SnippetQuoteEnd;
    }
}
