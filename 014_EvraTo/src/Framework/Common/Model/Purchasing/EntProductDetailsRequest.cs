/*
 * Requests product details for a list of EpiIds within one CoyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntProductDetailsRequest
    {
        public string CoyId { get; set; }
        public List<string> EpiIds { get; set; }
    }
}
