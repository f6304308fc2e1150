using System;
using System.CodeDom;
using System.Linq;
using System.Reflection;

/// <summary>
/// An attribute that adds generated members to the type declared for the class it marks.
/// </summary>
public abstract class CodeGeneratorBase : Attribute
{
    public abstract void Generate(CodeNamespace cns, CodeTypeDeclaration ctd, Type type);
}

/// <summary>
/// What a proxy type derives from; 0 gives both the base and the sealed subclass.
/// </summary>
public enum ProxyKind
{
    Abstract = 1,
    Shadow = 2
}

internal static class ConstructorFinder
{
    /// <summary>
    /// The public or protected instance constructor with the fewest parameters, or null.
    /// </summary>
    public static ConstructorInfo FindConstructor(Type type)
    {
        return type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(c => c.IsPublic || c.IsFamily || c.IsFamilyOrAssembly)
            .OrderBy(c => c.GetParameters().Length)
            .FirstOrDefault();
    }
}
