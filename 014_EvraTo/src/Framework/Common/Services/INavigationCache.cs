using System;

namespace EvraTo.Framework.Common.Services
{
    /// <summary>
    /// Holds data for one navigation context until it is cleared or disposed.
    /// </summary>
    public interface INavigationCache : IDisposable
    {
        /// <summary>
        /// Caches data for a navigation context
        /// </summary>
        /// <param name="dataKey"></param>
        /// <param name="data"></param>
        void CacheData(string dataKey, object data);

        /// <summary>
        /// Gets all the cached data for a given context
        /// </summary>
        /// <param name="dataKey"></param>
        /// <returns></returns>
        object GetData(string dataKey);

        /// <summary>
        /// Removes only the given key, leaving the other cached entries in place.
        /// </summary>
        void ClearData(string dataKey);
    }
}
