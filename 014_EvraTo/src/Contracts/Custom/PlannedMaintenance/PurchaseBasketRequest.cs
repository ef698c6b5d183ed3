/*
 * Holds a PtrId, a vessel id and a list of component ids, which defaults to null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PurchaseBasketRequest
    {
        public string PtrId { get; set; }
        public string VesId { get; set; }
        public List<string> ComponentIds { get; set; }
    }
}
