/*
 * One page of T results with a nullable flag for more pages.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    public class BaseNodeJsApiPagedResponse<T>
    {
        public bool? HasMoreResults { get; set; }

        public List<T> Result { get; set; }
    }
}
