/*
 * Class-level attributes that each add one member to a CodeDOM type declaration when Generate
 * runs. Neither uses the namespace or the reflected type argument, and AllowMultiple lets one
 * class carry several of each.
 */
using System;
using System.CodeDom;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class BoolPropertyGenerator : CodeGeneratorBase
{
    private string  m_strPropertyName;
    private string m_strPropertyBody;
    public BoolPropertyGenerator(string propertyName, string propertyBody)
    {
        m_strPropertyName = propertyName;
        m_strPropertyBody = propertyBody;
    }
    public override void Generate(CodeNamespace cns, CodeTypeDeclaration ctd, Type type)
    {
        CodeMemberProperty propBool = new CodeMemberProperty();
        propBool.Name = m_strPropertyName;
        propBool.Type = new CodeTypeReference(typeof(bool));
        // Final makes the property non-virtual.
        propBool.Attributes = MemberAttributes.Public | MemberAttributes.Final;
        // The getter body is emitted as raw source text, made of the configured prefix followed by
        // the body, so it must already be valid code in the target language.
        propBool.GetStatements.Add(new CodeSnippetStatement(Resources.PropertyGetterPrefix + m_strPropertyBody));
        ctd.Members.Add(propBool);
    }
}


[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public class SnippetMemberGenerator : CodeGeneratorBase
{
    private string m_strSnippet;
    public SnippetMemberGenerator(string snippet)
    {
        m_strSnippet = snippet;
    }
    public override void Generate(CodeNamespace cns, CodeTypeDeclaration ctd, Type type)
    {
        // The whole snippet becomes one type member verbatim, unlike the getter-only wrapping
        // above.
        ctd.Members.Add(new CodeSnippetTypeMember(m_strSnippet));
    }
}
