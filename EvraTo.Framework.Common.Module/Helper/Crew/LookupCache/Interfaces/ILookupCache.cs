using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Interfaces
{
    /// <summary>
    /// A look-up list that is loaded from its service once and then served from memory until it
    /// is invalidated.
    /// </summary>
    public interface ILookupCache<TItem>
    {
        /// <summary>
        /// The list; each caller gets its own copy, so changing it leaves the cache as it is.
        /// </summary>
        Task<List<TItem>> GetAsync(CancellationToken token);

        /// <summary>
        /// Forgets the list, so the next GetAsync loads it again.
        /// </summary>
        void Invalidate();
    }
}
