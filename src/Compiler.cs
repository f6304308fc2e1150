using System;
using System.CodeDom;

public static class CodeDomExtensions
{
	#region CodeDOM helpers

	/// <summary>Creates c.Method(a₁, a₂, ..., aₙ).</summary>
	public static CodeMethodInvokeExpression InvokeMethod(this CodeExpression expr, string name, params CodeExpression[] arguments)
	{
		return new CodeMethodInvokeExpression(expr, name, arguments);
	}
	/// <summary>Creates ((T)c).</summary>
	public static CodeCastExpression CastTo(this CodeExpression expr, Type type)
	{
		// The Type overload routes through ToTypeReference, so the cast target is written with the
		// global prefix.
		return CastTo(expr, CodeDomFactory.ToTypeReference(type));
	}
	/// <summary>Creates ((T)c).</summary>
	public static CodeCastExpression CastTo(this CodeExpression expr, CodeTypeReference type)
	{
		return new CodeCastExpression(type, expr);
	}
	/// <summary>Creates a[a₁, a₂, ..., aₙ].</summary>
	public static CodeIndexerExpression Index(this CodeExpression expr, params CodeExpression[] indices)
	{
		return new CodeIndexerExpression(expr, indices);
	}
	/// <summary>Creates obj.?, where ? is a field or a nested type.</summary>
	public static CodeFieldReferenceExpression FieldRef(this CodeExpression expr, string name)
	{
		return new CodeFieldReferenceExpression(expr, name);
	}
	/// <summary>Creates c.X, where X is a property.</summary>
	public static CodePropertyReferenceExpression PropertyRef(this CodeExpression expr, string name)
	{
		return new CodePropertyReferenceExpression(expr, name);
	}
	/// <summary>Creates a namespace, and adds it to a file.</summary>
	public static CodeNamespace AddNamespace(this CodeCompileUnit ccu, string name)
	{
		var ns = new CodeNamespace(name);
		// The namespace is added before it is returned, so anything added to the returned object
		// afterwards shows up in the file.
		ccu.Namespaces.Add(ns);
		return ns;
	}
	/// <summary>Creates a type, and adds it to a namespace.</summary>
	public static CodeTypeDeclaration AddType(this CodeNamespace ns, string name)
	{
		var decl = new CodeTypeDeclaration(name);
		// The type is registered in the namespace right away, and members added to the returned
		// declaration go into the generated output.
		ns.Types.Add(decl);
		return decl;
	}
	/// <summary>Adds the specified namespace-qualified using declaration to the code of a particular file.</summary>
	public static CodeNamespaceImport AddImport(this CodeNamespace ns, string nameSpace)
	{
		var nsImport = new CodeNamespaceImport(nameSpace);
		ns.Imports.Add(nsImport);
		return nsImport;
	}
	/// <summary>Creates a field, and adds it to a type.</summary>
	public static CodeMemberField AddField(this CodeTypeDeclaration typeDecl, Type type, string name)
	{
		return AddField(typeDecl, CodeDomFactory.ToTypeReference(type), name);
	}
	/// <summary>Creates a field, and adds it to a type.</summary>
	public static CodeMemberField AddField(this CodeTypeDeclaration typeDecl, CodeTypeReference type, string name)
	{
		var field = new CodeMemberField(type, name);
		typeDecl.Members.Add(field);
		return field;
	}
	/// <summary>Creates a property (get/set), and adds it to a type.</summary>
	public static PropertyBuilder AddProperty(this CodeTypeDeclaration typeDecl, Type type, string name)
	{
		return AddProperty(typeDecl, CodeDomFactory.ToTypeReference(type), name);
	}
	/// <summary>Creates a property (get/set), and adds it to a type.</summary>
	public static PropertyBuilder AddProperty(this CodeTypeDeclaration typeDecl, CodeTypeReference type, string name)
	{
		var prop = new PropertyBuilder(type, name);
		typeDecl.Members.Add(prop);
		// Both accessors are enabled by default, and a caller that wants a read-only property has
		// to clear HasSet.
		prop.HasGet = prop.HasSet = true;
		// Interface members cannot carry access or Final modifiers in the generated code, so
		// attributes are set only for classes and structs. Final keeps the member non-virtual.
		if (!typeDecl.IsInterface)
			prop.Attributes = MemberAttributes.Final | MemberAttributes.Public;
		return prop;
	}
	/// <summary>Creates a property (get-only), and adds it to a type.</summary>
	public static PropertyBuilder AddPropertyForField(this CodeTypeDeclaration typeDecl, CodeMemberField field, string name)
	{
		// The property takes the field's own type reference, so the getter returns the field
		// without a cast.
		var prop = AddProperty(typeDecl, field.Type, name);
		// The field is referenced as a bare variable name and not through this, so the same getter
		// text works whether the field is static or not.
		prop.Getter.AddReturn(new CodeVariableReferenceExpression(field.Name));
		// Only the Static bit is copied from the field, so a static field gets a static property.
		// Access bits stay Public | Final from AddProperty.
		prop.Attributes |= field.Attributes & MemberAttributes.Static;
		prop.HasSet = false;
		return prop;
	}
	/// <summary>Creates a method (void m()), and adds it to a type.</summary>
	public static MethodBuilder AddMethod(this CodeTypeDeclaration typeDecl, string name)
	{
		// void also goes through ToTypeReference, so its reference carries the same global prefix
		// as the others.
		return AddMethod(typeDecl, CodeDomFactory.ToTypeReference(typeof(void)), name);
	}
	/// <summary>Creates a method (T m()), and adds it to a type.</summary>
	public static MethodBuilder AddMethod(this CodeTypeDeclaration typeDecl, Type type, string name)
	{
		return AddMethod(typeDecl, CodeDomFactory.ToTypeReference(type), name);
	}
	/// <summary>Creates a method (T m()), and adds it to a type.</summary>
	public static MethodBuilder AddMethod(this CodeTypeDeclaration typeDecl, CodeTypeReference type, string name)
	{
		var method = new MethodBuilder(type, name);
		typeDecl.Members.Add(method);
		// This is the same interface rule as AddProperty: no modifiers are written on interface
		// members.
		if (!typeDecl.IsInterface)
			method.Attributes = MemberAttributes.Final | MemberAttributes.Public;

		return method;
	}
	/// <summary>Adds an attribute declaration to the collection of custom attributes for this type member.</summary>
	public static CodeAttributeDeclaration AddAttribute(this CodeTypeMember typeMember, Type type, params CodeExpression[] arguments)
	{
		return CodeDomFactory.CreateAttributeDecl(typeMember.CustomAttributes, CodeDomFactory.ToTypeReference(type), arguments);
	}
	/// <summary>Adds an attribute declaration to the collection of custom attributes for this type member.</summary>
	public static CodeAttributeDeclaration AddAttribute(this CodeTypeMember typeMember, CodeTypeReference type, params CodeExpression[] arguments)
	{
		return CodeDomFactory.CreateAttributeDecl(typeMember.CustomAttributes, type, arguments);
	}
	#endregion
}

/// <summary>
///		Simplifies CodeDOM methods usage by making them chainable.
/// </summary>
public partial class MethodBuilder : CodeMemberMethod
{
	/// <summary>Adds a parameter declaration to this method.</summary>
	public CodeParameterDeclarationExpression AddParameter(Type type, string name)
	{
		return AddParameter(CodeDomFactory.ToTypeReference(type), name);
	}
	/// <summary>Adds a parameter declaration to this method.</summary>
	public CodeParameterDeclarationExpression AddParameter(CodeTypeReference type, string name)
	{
		var par = new CodeParameterDeclarationExpression(type, name);
		Parameters.Add(par);
		return par;
	}
	#region Body (statements)
	/// <summary>
	/// Body hands out this builder, and its statements go to the method body only if it wraps this
	/// method's Statements collection.
	/// </summary>
	StatementBuilder body;
	public StatementBuilder Body { get { return body; } }
	#endregion
}

/// <summary>
///		Simplifies CodeDOM properties usage by making them chainable.
/// </summary>
public partial class PropertyBuilder : CodeMemberProperty
{
	#region Body (statements)
	StatementBuilder getter;
	StatementBuilder setter;
	/// <summary>
	/// Getter wraps the get statements and Setter wraps the set statements. AddPropertyForField
	/// writes its return through Getter.
	/// </summary>
	public StatementBuilder Getter { get { return getter; } }
	public StatementBuilder Setter { get { return setter; } }
	#endregion
}

/// <summary>
///		Simplifies CodeStatementCollection usage by making it chainable.
/// </summary>
public sealed partial class StatementBuilder
{
	/// <summary>
	/// Every producer below appends to this one collection, so statements come out in the order the
	/// calls are made.
	/// </summary>
	private readonly CodeStatementCollection cs;

	#region Statement producers
	/// <summary>Adds a return expression statement to the end of a method or property body.</summary>
	public CodeMethodReturnStatement AddReturn(CodeExpression expr)
	{
		var rs = new CodeMethodReturnStatement(expr);
		cs.Add(rs);
		return rs;
	}
	/// <summary>Adds a throw statement to the end of a method or property body.</summary>
	public CodeThrowExceptionStatement AddThrow(CodeExpression expr)
	{
		var ts = new CodeThrowExceptionStatement(expr);
		cs.Add(ts);
		return ts;
	}
	/// <summary>Adds a variable assignment statement to the end of a method or property body.</summary>
	public CodeAssignStatement AddAssign(CodeExpression lhs, CodeExpression rhs)
	{
		var var = new CodeAssignStatement(lhs, rhs);
		cs.Add(var);
		return var;
	}
	/// <summary>Adds a single expression statement to the end of a method or property body.</summary>
	public CodeExpressionStatement AddExpression(CodeExpression expr)
	{
		var ex = new CodeExpressionStatement(expr);
		cs.Add(ex);
		return ex;
	}
	/// <summary>Adds a statement to the end of a method or property body.</summary>
	public CodeStatement AddStatement(CodeStatement st)
	{
		cs.Add(st);
		return st;
	}
	/// <summary>Adds a method call statement to the end of a method or property body.</summary>
	public CodeExpressionStatement AddMethodCall(CodeExpression target, string name, params CodeExpression[] arguments)
	{
		// The call is wrapped as an expression statement, so any return value is discarded in the
		// generated code.
		var invoke = new CodeMethodInvokeExpression(target, name, arguments);
		return AddExpression(invoke);
	}
	/// <summary>Adds a variable declaration statement to the end of a method or property body.</summary>
	public CodeVariableDeclarationStatement AddVariable(Type type, string name)
	{
		return AddVariable(CodeDomFactory.ToTypeReference(type), name);
	}
	/// <summary>Adds a variable declaration statement to the end of a method or property body.</summary>
	public CodeVariableDeclarationStatement AddVariable(CodeTypeReference type, string name)
	{
		// The variable is declared without an initializer. Set InitExpression on the returned
		// object to give it one.
		var vd = new CodeVariableDeclarationStatement(type, name);
		cs.Add(vd);
		return vd;
	}
	#endregion
}

/// <summary>
///		Provides static methods for creating CodeDOM constructs.
/// </summary>
public static class CodeDomFactory
{
	/// <summary>Returns a CodeTypeReference from a Type.</summary>
	/// <param name="type">The Type object of the reference.</param>
	/// <returns>A new CodeTypeReference object that references the type parameter.</returns>
	public static CodeTypeReference ToTypeReference(Type type)
	{
		// GlobalReference makes the generated name carry the "global::" prefix, so a generated
		// type or namespace with the same name as a framework one cannot shadow the reference.
		return new CodeTypeReference(type, CodeTypeReferenceOptions.GlobalReference);
	}
	/// <summary>Returns a CodeTypeReference from a CodeTypeDeclaration.</summary>
	/// <param name="type">The CodeTypeDeclaration object of the reference.</param>
	/// <returns>A new CodeTypeReference object that references the type parameter.</returns>
	public static CodeTypeReference ToTypeReference(CodeTypeDeclaration type)
	{
		// Only the bare Name is used and no namespace is added, so the reference resolves only
		// where the declaring namespace is in scope in the generated file.
		return new CodeTypeReference(type.Name);
	}
	/// <summary>Returns a CodeTypeReference from a type name.</summary>
	/// <param name="typeName">The name of the type.</param>
	/// <param name="typeArguments">The type arguments of the reference.</param>
	/// <returns>A new CodeTypeReference object that references the type parameter.</returns>
	public static CodeTypeReference ToTypeReference(string typeName, params string[] typeArguments)
	{
		// Each entry in typeArguments becomes one generic argument, given by name. For example
		// ("Dictionary", "String", "Int32") gives a reference with two type arguments.
		var ctr = new CodeTypeReference(typeName);
		foreach (string ta in typeArguments)
			ctr.TypeArguments.Add(ta);
		return ctr;
	}
	/// <summary>Returns a CodeExpression from an arbitrary literal.</summary>
	/// <param name="literalValue">The actual object. May be a primitive, a string, an enum value, etc.</param>
	/// <returns>A new CodeExpression object that references the parameter.</returns>
	public static CodeExpression Literal(object literalValue)
	{
		// An enum value cannot be a CodePrimitiveExpression, so a named value is emitted as
		// Type.Member; a flags combination or an unnamed number is its number cast to the type.
		if (literalValue is Enum && Enum.IsDefined(literalValue.GetType(), literalValue))
			return CodeDomExtensions.FieldRef(TypeRefExpression(literalValue.GetType()), literalValue.ToString());
		if (literalValue is Enum)
			return new CodePrimitiveExpression(Convert.ChangeType(literalValue, Enum.GetUnderlyingType(literalValue.GetType()))).CastTo(literalValue.GetType());
		// Any value that is not an enum goes through unchanged, including null, which gives the
		// null literal.
		return new CodePrimitiveExpression(literalValue);
	}
	/// <summary>Returns a CodeTypeReferenceExpression from a Type.</summary>
	/// <param name="type">The Type object of the reference.</param>
	/// <returns>A new CodeTypeReferenceExpression object that references the type parameter.</returns>
	public static CodeTypeReferenceExpression TypeRefExpression(Type type)
	{
		return TypeRefExpression(ToTypeReference(type));
	}
	/// <summary>Returns a CodeTypeReferenceExpression from a CodeTypeReference.</summary>
	/// <param name="type">The CodeTypeReference object of the reference.</param>
	/// <returns>A new CodeTypeReferenceExpression object that references the type parameter.</returns>
	public static CodeTypeReferenceExpression TypeRefExpression(CodeTypeReference type)
	{
		return new CodeTypeReferenceExpression(type);
	}
	/// <summary>Returns a CodeTypeReferenceExpression from a type name.</summary>
	/// <param name="type">The name of the type.</param>
	/// <returns>A new CodeTypeReferenceExpression object that references the type parameter.</returns>
	public static CodeTypeReferenceExpression TypeRefExpression(string type)
	{
		return TypeRefExpression(new CodeTypeReference(type));
	}
	/// <summary>Returns a CodeTypeOfExpression from a Type.</summary>
	/// <param name="type">The Type object of the expression.</param>
	/// <returns>A new CodeTypeOfExpression object that references the type parameter.</returns>
	public static CodeTypeOfExpression TypeOf(Type type)
	{
		return TypeOf(ToTypeReference(type));
	}
	/// <summary>Returns a CodeTypeOfExpression from a CodeTypeReference.</summary>
	/// <param name="type">The CodeTypeReference of the expression.</param>
	/// <returns>A new CodeTypeOfExpression object that references the type parameter.</returns>
	public static CodeTypeOfExpression TypeOf(CodeTypeReference type)
	{
		return new CodeTypeOfExpression(type);
	}
	/// <summary>Returns a CodeObjectCreateExpression from a Type.</summary>
	/// <param name="type">The Type object of the expression.</param>
	/// <returns>A new CodeObjectCreateExpression object that references the type parameter.</returns>
	public static CodeObjectCreateExpression NewObject(Type type, params CodeExpression[] arguments)
	{
		return NewObject(ToTypeReference(type), arguments);
	}
	/// <summary>Returns a CodeObjectCreateExpression from a CodeTypeReference.</summary>
	/// <param name="type">The CodeTypeReference of the expression.</param>
	/// <returns>A new CodeObjectCreateExpression object that references the type parameter.</returns>
	public static CodeObjectCreateExpression NewObject(CodeTypeReference type, params CodeExpression[] arguments)
	{
		return new CodeObjectCreateExpression(type, arguments);
	}
	/// <summary>Returns a CodeVariableReferenceExpression.</summary>
	public static CodeVariableReferenceExpression VarRef(string name)
	{
		return new CodeVariableReferenceExpression(name);
	}
	/// <summary>Returns a CodeBinaryOperatorExpression.</summary>
	public static CodeBinaryOperatorExpression Binary(CodeExpression left, CodeBinaryOperatorType op, CodeExpression right)
	{
		return new CodeBinaryOperatorExpression(left, op, right);
	}
	/// <summary>The current instance ("this").</summary>
	public static CodeThisReferenceExpression ThisRef
	{
		// Each access returns a new instance, so the same expression node is never shared between
		// two places in the tree.
		get { return new CodeThisReferenceExpression(); }
	}
	/// <summary>The parent instance ("base").</summary>
	public static CodeBaseReferenceExpression BaseRef
	{
		get { return new CodeBaseReferenceExpression(); }
	}
	/// <summary>The set value for a property set method ("value").</summary>
	public static CodePropertySetValueReferenceExpression SetValueRef
	{
		get { return new CodePropertySetValueReferenceExpression(); }
	}
	/// <summary>A null value offered by various CodeDOM languages.</summary>
	public static CodePrimitiveExpression NullLiteral
	{
		get { return new CodePrimitiveExpression(null); }
	}
	/// <summary>Adds a summary to the provided type member.</summary>
	public static void AddDocSummary(CodeTypeMember member, string summary)
	{
		// The three lines are added in order as doc comments, so the opening tag, the text and the
		// closing tag come out on consecutive lines. Calling this twice on one member adds a
		// second summary block.
		member.Comments.Add(new CodeCommentStatement(Resources.SummaryStart, true));
		member.Comments.Add(new CodeCommentStatement(summary, true));
		member.Comments.Add(new CodeCommentStatement(Resources.SummaryEnd, true));
	}
	/// <summary>The helper that creates the array and constructor arguments.</summary>
	internal static CodeAttributeDeclaration CreateAttributeDecl(CodeAttributeDeclarationCollection col, CodeTypeReference type, CodeExpression[] arguments)
	{
		// Each constructor argument is wrapped as a positional attribute argument in the order
		// given. An empty array gives an attribute with no arguments.
		var args = new CodeAttributeArgument[arguments.Length];
		for (int i = 0; i < args.Length; i++)
			args[i] = new CodeAttributeArgument(arguments[i]);
		var dec = new CodeAttributeDeclaration(type, args);
		// The declaration is added to the member's collection before it is returned, so a caller
		// can still add named arguments to the returned object.
		col.Add(dec);
		return dec;
	}
}

public class ConversionVisitor : ExpressionVisitor
{
	public ConversionVisitor(SourceModel source, SourceModel target)
	{
		this.source = source;
		this.target = target;
	}

	protected override SourceModel Visit(VisitContext ec)
	{
		// The visitor replaces source with a converter to the target's type and returns itself as
		// the result.
		source = TypeConverter.Create(source, target.Type);
		return this;
	}
}
