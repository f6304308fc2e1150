// Stand-in for the tree-node type of the program that loads resource node factories and shows
// resources as tree nodes. That program is not part of this project and no registry serves it.

namespace DrareRen.Refractor.RSclops
{
    public class RefractorRSclop
    {
    }
}
