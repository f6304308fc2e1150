public partial class MemberSorter
{
    /// <summary>
    /// Private, so only MemberSorter's own members can make one; inner is stored unchecked.
    /// </summary>
    private MemberSorter(ComparisonHandler inner)
    {
        _inner = inner;
    }
}
