// Stand-in for Prism's Microsoft.Practices.Prism.Regions.IRegion: a named place on screen and the
// views it shows.
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegion
    {
        string Name { get; }

        /// <summary>
        /// The views the region shows now.
        /// </summary>
        IEnumerable<object> ActiveViews { get; }
    }
}
