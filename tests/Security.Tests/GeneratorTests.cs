/*
 * Checks code-generation attributes by running every generator attribute on a marked test type
 * against a fresh CodeDOM namespace and type declaration, then inspecting what was added. Generate
 * is the shared harness: it collects the attributes derived from CodeGeneratorBase and lets each
 * one add members to the declaration or new types to the namespace. The tests assert the generated
 * property and snippets, the proxy base type, the sealed companion subclass and its members, and
 * how conversion visitors and source holders resolve.
 */
using System;
using System.CodeDom;
using System.Linq;
using Xunit;

public class GeneratorTests
{
    /// <summary>
    /// One property generator and two snippet generators on one class, so the test expects exactly
    /// one property member and two snippet members.
    /// </summary>
    [BoolPropertyGenerator("IsEmpty", "Count == 0;")]
    [SnippetMemberGenerator("int a;")]
    [SnippetMemberGenerator("int b;")]
    class Marked { }

    /// <summary>
    /// The namespace is handed out as well because proxy generators place their companion subclass
    /// there rather than inside the declaration; inherit is false, so only attributes written on
    /// the type itself run.
    /// </summary>
    static CodeTypeDeclaration Generate(Type type, out CodeNamespace ns)
    {
        ns = new CodeNamespace("Generated");
        var declaration = new CodeTypeDeclaration(type.Name);
        foreach (CodeGeneratorBase generator in type.GetCustomAttributes(typeof(CodeGeneratorBase), false))
            generator.Generate(ns, declaration, type);
        return declaration;
    }

    [Fact]
    public void AttributesAddTheirPropertyAndSnippets()
    {
        CodeNamespace ns;
        CodeTypeDeclaration declaration = Generate(typeof(Marked), out ns);

        var property = declaration.Members.OfType<CodeMemberProperty>().Single();
        Assert.Equal("IsEmpty", property.Name);
        Assert.Equal(typeof(bool).FullName, property.Type.BaseType);
        Assert.Equal(MemberAttributes.Public | MemberAttributes.Final, property.Attributes);
        // The getter's first statement is a snippet whose text is the resource prefix followed by
        // the attribute's expression text unchanged.
        Assert.Equal(Resources.PropertyGetterPrefix + "Count == 0;", ((CodeSnippetStatement)property.GetStatements[0]).Value);

        // Sorted before comparing because reflection does not guarantee the order in which
        // attributes are returned, so the two snippets could arrive either way.
        var snippets = declaration.Members.OfType<CodeSnippetTypeMember>().Select(m => m.Text).OrderBy(t => t);
        Assert.Equal(new[] { "int a;", "int b;" }, snippets);
    }

    /// <summary>
    /// Base with constructors of three access levels; Both calls the protected (owner, name) one,
    /// and Shadowing reaches it through its own one-parameter constructor.
    /// </summary>
    public class Control
    {
        public Control(string name, object owner, int order) { }
        protected Control(object owner, string name) { }
        private Control() { }
    }

    /// <summary>
    /// The kind is given as a literal 0; the test below expects this kind to produce both the base
    /// type and the sealed subclass.
    /// </summary>
    [ProxyTypeGenerator(0)]
    public class Both : Control { public Both(object owner, string name) : base(owner, name) { } }

    [ProxyTypeGenerator(ProxyKind.Abstract)]
    public class BaseOnly { }

    [ProxyTypeGenerator(ProxyKind.Shadow)]
    public class Shadowing : Control { protected Shadowing(string name) : base(null, name) { } }

    [Fact]
    public void ProxyOfKindZeroGetsTheBaseAndTheSealedSubclass()
    {
        CodeNamespace ns;
        CodeTypeDeclaration declaration = Generate(typeof(Both), out ns);

        Assert.Equal(Resources.CsDataControllerBase, declaration.BaseTypes[0].BaseType);
        var hint = declaration.Members.OfType<CodeMemberProperty>().Single(p => p.Name == Resources.ImplementsHintProperty);
        // For kind 0 the hint property's getter returns a literal false.
        Assert.Equal(false, ((CodePrimitiveExpression)((CodeMethodReturnStatement)hint.GetStatements[0]).Expression).Value);

        // Exactly one type lands in the namespace: the subclass named by the resource prefix plus
        // the class name, for example prefix + "Both".
        CodeTypeDeclaration subclass = ns.Types.Cast<CodeTypeDeclaration>().Single();
        Assert.Equal(Resources.ExtendedEventArgs + "Both", subclass.Name);
        Assert.Equal("Both", subclass.BaseTypes[0].BaseType);
        Assert.True((subclass.TypeAttributes & System.Reflection.TypeAttributes.Sealed) != 0);

        var constructor = subclass.Members.OfType<CodeConstructor>().Single();
        Assert.Equal(MemberAttributes.Private, constructor.Attributes);
        // A private constructor forwarding both arguments of Both's (owner, name) constructor;
        // being private, only the sealed subclass itself can call it.
        Assert.Equal(2, constructor.BaseConstructorArgs.Count);

        var instance = subclass.Members.OfType<CodeMemberField>().Single();
        Assert.Equal(Resources.AddExtensionsMethod, instance.Name);
        Assert.True((instance.Attributes & MemberAttributes.Static) != 0);

        Assert.Contains(subclass.Members.OfType<CodeMemberProperty>(), p => p.Name == Resources.Ungamble);
        var nameMethod = subclass.Members.OfType<CodeMemberMethod>().Single(m => m.Name == Resources.ExtensionName);
        // The name method returns the subclass name in square brackets, so for Both it is "[" +
        // prefix + "Both]".
        Assert.Equal("[" + subclass.Name + "]", ((CodePrimitiveExpression)((CodeMethodReturnStatement)nameMethod.Statements[0]).Expression).Value);
        Assert.Contains(subclass.Members.OfType<CodeMemberMethod>(), m => m.Name == Resources.SyncExecuteOnUiThread && m.Parameters.Count == 2);
    }

    [Fact]
    public void AbstractProxyGetsOnlyTheBaseAndShadowHidesTheAccessor()
    {
        CodeNamespace ns;
        // The abstract kind adds no type to the namespace and leaves a single member on the
        // declaration besides setting the base type.
        CodeTypeDeclaration declaration = Generate(typeof(BaseOnly), out ns);
        Assert.Empty(ns.Types);
        Assert.Single(declaration.Members);
        Assert.Equal(Resources.CsDataControllerBase, declaration.BaseTypes[0].BaseType);

        declaration = Generate(typeof(Shadowing), out ns);
        // The shadow kind sets no base type on the declaration but still emits the subclass, whose
        // constructor forwards the single name argument.
        Assert.Empty(declaration.BaseTypes);
        CodeTypeDeclaration subclass = ns.Types.Cast<CodeTypeDeclaration>().Single();
        Assert.Single(subclass.Members.OfType<CodeConstructor>().Single().BaseConstructorArgs);

        // The accessor is marked New so it hides an inherited member of the same name; its getter
        // reads a property named after the subclass's only field.
        var accessor = declaration.Members.OfType<CodeMemberProperty>().Single(p => p.Name == Resources.AddExtensions);
        Assert.True((accessor.Attributes & MemberAttributes.New) != 0);
        var read = (CodePropertyReferenceExpression)((CodeMethodReturnStatement)accessor.GetStatements[0]).Expression;
        string field = subclass.Members.OfType<CodeMemberField>().Single().Name;
        Assert.Equal(field, read.PropertyName);
    }

    [Fact]
    public void ConversionVisitorResolvesToItselfWithTheTargetsType()
    {
        // For int to string, Resolve hands back the visitor itself and Type becomes the target's
        // type.
        var visitor = new ConversionVisitor(new SourceModel(typeof(int)), new SourceModel(typeof(string)));
        Assert.Same(visitor, visitor.Resolve(new VisitContext()));
        Assert.Equal(typeof(string), visitor.Type);

        var source = new SourceModel(typeof(int));
        // When source and target share a type, Type after resolving is that same type, int here.
        var same = new ConversionVisitor(source, new SourceModel(typeof(int)));
        same.Resolve(new VisitContext());
        Assert.Equal(typeof(int), same.Type);

        // A holder resolves to exactly the source object that was set on it.
        var holder = new SourceHolder();
        holder.SetSource(source);
        Assert.Same(source, holder.Resolve(new VisitContext()));
    }
}
