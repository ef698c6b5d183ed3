// Stand-in for Prism's Microsoft.Practices.Prism.Regions.IRegionCollection: a region manager's
// regions, by name.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionCollection : IEnumerable<IRegion>
    {
        bool ContainsRegionWithName(string regionName);

        /// <summary>
        /// Forgets the region; true when there was one of that name.
        /// </summary>
        bool Remove(string regionName);
    }
}
