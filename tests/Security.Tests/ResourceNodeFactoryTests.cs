/*
 * Builds a MEF container over the assembly that defines IResourceNodeFactory and checks that it
 * exports exactly one factory. Keys ending in the resource suffix get a stream node holding that
 * same key and stream object, while other keys and a bare ResourceItem get null.
 */
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using DrareRen.Refractor.RSclops;
using Xunit;

public class ResourceNodeFactoryTests
{
    [Fact]
    public void ExportedFactoryMakesNodesForResourcesKeysOnly()
    {
        var catalog = new AssemblyCatalog(typeof(IResourceNodeFactory).Assembly);
        var factories = new CompositionContainer(catalog).GetExportedValues<IResourceNodeFactory>().ToList();
        IResourceNodeFactory factory = Assert.Single(factories);

        var data = new MemoryStream();
        // The suffix is upper-cased here, so the match has to ignore case.
        string key = "Strings" + Resources.KeySuffix.ToUpperInvariant();
        var node = Assert.IsType<StreamResourceNode>(factory.Create(key, data));
        Assert.Equal(key, node.Key);
        Assert.Same(data, node.Data);

        Assert.Null(factory.Create("Logo.png", data));
        Assert.Null(factory.Create(new ResourceItem()));
    }
}
