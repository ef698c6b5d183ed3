/*
 * Account type ID list and a flag, false by default, for fetching entries with null sort orders.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.VesselOnboardCrew
{
    public class OBAccountTransactionMappingRequest
    {
        public List<string> AccountTypeIds { get; set; }
        public bool FetchNullSortOrders { get; set; }
    }
}
