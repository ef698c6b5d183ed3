/*
 * Filters vessel cash accounts by a list of vessel ids, an optional month, an OahId and a list of
 * status strings.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesselCashAccountSearchRequest
    {
        public List<string> VesselIds { get; set; }
        public DateTime? Month { get; set; }
        public string OahId { get; set; }
        public List<string> CashAccountStatusList { get; set; }
    }
}
