/// <summary>
/// Base of the option sets.
/// </summary>
public class OptionsBase
{
}
