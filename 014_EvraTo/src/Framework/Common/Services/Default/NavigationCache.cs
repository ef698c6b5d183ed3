/*
 * Keeps objects in a named in-memory cache until Dispose releases it, and drops each entry after
 * twenty minutes without access.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Caching;

namespace EvraTo.Framework.Common.Services.Default;
public class NavigationCache : INavigationCache, IDisposable
{
    private MemoryCache _cache;

    private readonly TimeSpan _time;

    public NavigationCache(string id)
    {
        _cache = new MemoryCache(id);
        _time = TimeSpan.FromMinutes(20);
    }
    public void CacheData(string dataKey, object data)
    {
        // Set replaces any entry already stored under the same key, and each read restarts that
        // entry's twenty-minute window.
        _cache.Set(dataKey, data, new CacheItemPolicy { SlidingExpiration = _time });
    }

    public object GetData(string dataKey)
    {
        // Returns null when the key was never stored, was cleared, or has expired.
        return _cache.Get(dataKey);
    }

    public void ClearData(string dataKey)
    {
        _cache.Remove(dataKey);
    }

    public void Dispose()
    {
        _cache.Dispose();
        _cache = null;
    }
}
