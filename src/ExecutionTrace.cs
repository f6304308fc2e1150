/// <summary>
/// Trace marker that the sorter's methods write as they run; nothing reads it.
/// </summary>
internal static class ExecutionTrace
{
    internal static class ExecutionState
    {
        public static int Marker;
    }
}

internal static class Defaults
{
    public const int Resumed = 1;
}
