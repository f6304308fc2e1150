/*
 * Constructors that hand each statement builder the statement collection of its method or property
 * accessor, so statements added through the builder go into that member.
 */
using System.CodeDom;

public partial class MethodBuilder
{
	public MethodBuilder(CodeTypeReference type, string name)
	{
		ReturnType = type;
		Name = name;
		body = new StatementBuilder(Statements);
	}
}

public partial class PropertyBuilder
{
	public PropertyBuilder(CodeTypeReference type, string name)
	{
		Type = type;
		Name = name;
		getter = new StatementBuilder(GetStatements);
		setter = new StatementBuilder(SetStatements);
	}
}

public sealed partial class StatementBuilder
{
	public StatementBuilder(CodeStatementCollection cs)
	{
		this.cs = cs;
	}
}
