// Stand-in for the loading program's factory contract: the program finds its factories through
// MEF and asks each of them for a node, taking the first that is not null.

using System.IO;

namespace DrareRen.Refractor.RSclops
{
    public interface IResourceNodeFactory
    {
        RefractorRSclop Create(ResourceItem resource);

        RefractorRSclop Create(string key, Stream data);
    }
}
