using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Helper.Crew.LookupCache.Interfaces;

namespace EvraTo.Framework.Common.Module.Helper.Crew.LookupCache
{
    /// <summary>
    /// A look-up list loaded by one service call. Only a loaded list is kept: a failed or
    /// cancelled load (or an empty answer) is asked for again next time.
    /// </summary>
    public class ApiLookup<TItem> : ILookupCache<TItem>
    {
        private readonly Func<CancellationToken, Task<List<TItem>>> _load;
        private readonly object _lock = new object();
        private List<TItem> _items;

        public ApiLookup(Func<CancellationToken, Task<List<TItem>>> load)
        {
            _load = load;
        }

        public async Task<List<TItem>> GetAsync(CancellationToken token)
        {
            List<TItem> items;
            lock (_lock)
            {
                items = _items;
            }

            if (items == null)
            {
                items = await _load(token);
                token.ThrowIfCancellationRequested();

                if (items == null || items.Count == 0)
                {
                    return items;
                }

                lock (_lock)
                {
                    _items = items;
                }
            }

            return new List<TItem>(items);
        }

        public void Invalidate()
        {
            lock (_lock)
            {
                _items = null;
            }
        }
    }
}
