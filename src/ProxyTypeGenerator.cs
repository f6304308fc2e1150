/*
 * Emits CodeDom members for a generated type according to the ProxyKind passed to the constructor.
 * Generate adds a base type and a false-returning property to the declaration, or adds a sealed
 * subclass to the namespace, or does both. The sealed subclass overrides base members with fixed
 * return values, holds a static instance of itself, and is exposed through a static property on
 * the declaration. Each call to Generate appends new members to the given declaration and
 * namespace.
 */
using System;
using System.CodeDom;
using System.Reflection;

[AttributeUsage(AttributeTargets.Class)]
public class ProxyTypeGenerator : CodeGeneratorBase
{
	/// <summary>
	/// Set once by the constructor and only read by Generate.
	/// </summary>
	private ProxyKind baseType;

	public ProxyTypeGenerator(ProxyKind baseType)
	{
		this.baseType = baseType;
	}

	public override void Generate(CodeNamespace cns, CodeTypeDeclaration ctd, Type type)
	{
		// A zero value runs this block and the next one. Abstract runs only this block, and Shadow
		// runs only the next.
		if (baseType == 0 || baseType == ProxyKind.Abstract)
		{
			ctd.BaseTypes.Add(new CodeTypeReference(Resources.CsDataControllerBase));
            var hintProperty = new CodeMemberProperty();
			hintProperty.Name = Resources.ImplementsHintProperty;
			hintProperty.Type = new CodeTypeReference(typeof(bool));
			hintProperty.Attributes = MemberAttributes.Public;
			var statement = new CodeMethodReturnStatement(new CodePrimitiveExpression(false));
			hintProperty.GetStatements.Add(statement);
			ctd.Members.Add(hintProperty);
		}
		if (baseType != ProxyKind.Abstract)
		{
			// The subclass is added to the namespace, not nested in the declaration. Its name is
			// the declaration's name with a Resources prefix.
			var eventArgsType = new CodeTypeDeclaration(Resources.ExtendedEventArgs + ctd.Name);
			eventArgsType.TypeAttributes = TypeAttributes.Sealed;
			eventArgsType.BaseTypes.Add(new CodeTypeReference(ctd.Name));
			cns.Types.Add(eventArgsType);
            // When a constructor is found, the private constructor passes one null to the base for
            // each of its parameters. For example, a three-parameter constructor gets null, null,
            // null.
            var constructor = ConstructorFinder.FindConstructor(type);
			if (constructor != null)
			{
				var item = new CodeConstructor();
				item.Attributes = MemberAttributes.Private;
                ParameterInfo[] parameters = constructor.GetParameters();
				for (int i = 0; i < parameters.Length; i++)
				{
					item.BaseConstructorArgs.Add(new CodePrimitiveExpression(null));
				}
				eventArgsType.Members.Add(item);
			}
			var instanceField = new CodeMemberField(eventArgsType.Name, Resources.AddExtensionsMethod);
			instanceField.Attributes = MemberAttributes.Assembly | MemberAttributes.Static;
			// This creation expression has no arguments, so it relies on a parameterless
			// constructor, such as the private one added above.
			instanceField.InitExpression = new CodeObjectCreateExpression(new CodeTypeReference(eventArgsType.Name));
			eventArgsType.Members.Add(instanceField);
            var overrideProperty = new CodeMemberProperty();
			overrideProperty.Name = Resources.Ungamble;
			overrideProperty.Type = new CodeTypeReference(typeof(bool));
			overrideProperty.Attributes = MemberAttributes.Public | MemberAttributes.Override;
			overrideProperty.GetStatements.Add(new CodeMethodReturnStatement(new CodePrimitiveExpression(true)));
			eventArgsType.Members.Add(overrideProperty);
			var syncExecuteOnUiThread = new CodeMemberMethod();
			syncExecuteOnUiThread.Name = Resources.SyncExecuteOnUiThread;
			syncExecuteOnUiThread.Attributes = MemberAttributes.Public | MemberAttributes.Override;
			syncExecuteOnUiThread.Parameters.Add(new CodeParameterDeclarationExpression(Resources.Func1, Resources.Func));
			syncExecuteOnUiThread.Parameters.Add(new CodeParameterDeclarationExpression(typeof(object), Resources.Args));
			syncExecuteOnUiThread.ReturnType = new CodeTypeReference(typeof(object));
			syncExecuteOnUiThread.Statements.Add(new CodeMethodReturnStatement(new CodePrimitiveExpression(null)));
			eventArgsType.Members.Add(syncExecuteOnUiThread);
			syncExecuteOnUiThread = new CodeMemberMethod();
			syncExecuteOnUiThread.Name = Resources.ExtensionName;
			syncExecuteOnUiThread.Attributes = MemberAttributes.Public | MemberAttributes.Override;
			syncExecuteOnUiThread.ReturnType = new CodeTypeReference(typeof(string));
			// Returns the subclass name in brackets. A subclass named XFoo returns "[XFoo]".
			syncExecuteOnUiThread.Statements.Add(new CodeMethodReturnStatement(new CodePrimitiveExpression("[" + eventArgsType.Name + "]")));
			eventArgsType.Members.Add(syncExecuteOnUiThread);
            var instanceProperty = new CodeMemberProperty();
			instanceProperty.Name = Resources.AddExtensions;
			instanceProperty.Type = new CodeTypeReference(ctd.Name);
			instanceProperty.Attributes = MemberAttributes.Static | MemberAttributes.Public;
			// New hides a base member of the same name in the generated code.
			if (baseType == ProxyKind.Shadow)
			{
				instanceProperty.Attributes |= MemberAttributes.New;
			}
			var field = new CodeTypeReferenceExpression(eventArgsType.Name);
			var getMemberExpression = new CodePropertyReferenceExpression(field, Resources.Uniqueness);
			instanceProperty.GetStatements.Add(new CodeMethodReturnStatement(getMemberExpression));
			ctd.Members.Add(instanceProperty);
		}
	}
}
