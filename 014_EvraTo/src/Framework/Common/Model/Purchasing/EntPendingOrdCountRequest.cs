/*
 * Asks for pending order counts for several EpiIds under one CoyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPendingOrdCountRequest
    {
        public string CoyId { get; set; }

        public List<string> EpiIds { get; set; }
    }
}
