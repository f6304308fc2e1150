public partial class MemberSorter
{
    private MemberSorter(ComparisonHandler inner)
    {
        ExecutionTrace.ExecutionState.Marker = Defaults.Resumed;

        _inner = inner;
    }
}
