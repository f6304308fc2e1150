/*
 * Provides one shared resolver that reports no field as defined, whatever type name, parameter
 * count or field name it is asked about.
 */
using System.CodeDom;

internal sealed class NullFieldResolver : IFieldResolver
{
    internal static readonly IFieldResolver Instance;
    public bool IsFieldDefined(string fullTypeName, int typeParameterCount, string fieldName)
    {
        return false;
    }

    static NullFieldResolver()
    {
        Instance = new NullFieldResolver();
    }
}
