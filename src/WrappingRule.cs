/// <summary>
/// How a construct wraps when it does not fit on one line; the default is not to wrap.
/// </summary>
public enum WrappingRule
{
    DoNotWrap,
    WrapIfLong,
    ChopIfLong,
    ChopAlways
}
