/// <summary>
/// Tells whether a type declares a field of a given name.
/// </summary>
internal interface IFieldResolver
{
    bool IsFieldDefined(string fullTypeName, int typeParameterCount, string fieldName);
}
