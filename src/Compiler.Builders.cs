using System.CodeDom;

public partial class MethodBuilder
{
	public MethodBuilder(CodeTypeReference type, string name)
	{
		ReturnType = type;
		Name = name;
		cs = new StatementBuilder(Statements);
	}
}

public partial class PropertyBuilder
{
	public PropertyBuilder(CodeTypeReference type, string name)
	{
		Type = type;
		Name = name;
		cs1 = new StatementBuilder(GetStatements);
		cs2 = new StatementBuilder(SetStatements);
	}
}

public sealed partial class StatementBuilder
{
	public StatementBuilder(CodeStatementCollection cs)
	{
		this.cs = cs;
	}
}
