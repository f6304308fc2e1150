/*
 * Exported through MEF as the resource node factory; it builds nodes only from keyed streams and
 * returns null for everything else.
 */
using System;
using System.ComponentModel.Composition;
using System.IO;

using DrareRen.Refractor.RSclops;

[Export(typeof(IResourceNodeFactory))]
internal sealed class ResourceNodeFactory : IResourceNodeFactory
{
    #region Implementation of IResourceNodeFactory

    public RefractorRSclop Create(ResourceItem resource)
    {
        // Resource items never yield a node here; callers always receive null.
        return null;
    }

    public RefractorRSclop Create(string key, Stream data)
    {
        // The suffix check ignores case, so keys that differ only in letter case match alike.
        if (key.EndsWith(Resources.KeySuffix, StringComparison.OrdinalIgnoreCase))
        {
            return new StreamResourceNode(key, data);
        }

        return null;
    }

    #endregion
}
