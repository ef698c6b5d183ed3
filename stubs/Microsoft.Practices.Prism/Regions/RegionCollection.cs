// Stand-in for Prism's region collection: a region manager's regions by name. A region that
// appears again under a name replaces the earlier one.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Practices.Prism.Regions
{
    internal sealed class RegionCollection : IRegionCollection
    {
        private readonly List<Region> regions = new List<Region>();

        public bool ContainsRegionWithName(string regionName)
        {
            return regions.Any(r => r.Name == regionName);
        }

        public bool Remove(string regionName)
        {
            return regions.RemoveAll(r => r.Name == regionName) > 0;
        }

        internal Region Find(string regionName)
        {
            return regions.FirstOrDefault(r => r.Name == regionName);
        }

        internal void Add(Region region)
        {
            regions.RemoveAll(r => r.Name == region.Name);
            regions.Add(region);
        }

        public IEnumerator<IRegion> GetEnumerator()
        {
            return regions.Cast<IRegion>().ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
