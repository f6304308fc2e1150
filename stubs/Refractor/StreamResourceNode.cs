// Stand-in for the loading program's tree node over a resource stream: it keeps the key and the
// stream it was made with.

using System.IO;

namespace DrareRen.Refractor.RSclops
{
    public class StreamResourceNode : RefractorRSclop
    {
        public StreamResourceNode(string key, Stream data)
        {
            Key = key;
            Data = data;
        }

        public string Key { get; private set; }

        public Stream Data { get; private set; }
    }
}
