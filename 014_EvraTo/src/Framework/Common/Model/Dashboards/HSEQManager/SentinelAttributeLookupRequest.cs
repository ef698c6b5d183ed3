/*
 * Holds a list of lookup type strings, so several can be requested.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    public class SentinelAttributeLookupRequest
    {
        public List<string> LookupType { get; set; }
    }
}
