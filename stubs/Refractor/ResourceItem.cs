// Stand-in for the loading program's resource entry.

namespace DrareRen.Refractor.RSclops
{
    public class ResourceItem
    {
    }
}
