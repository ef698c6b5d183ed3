/*
 * Merge request: one destination order, the source orders to merge into it, and notes. The source
 * list is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class MergeRequisitionRequest
    {
        public PurchaseOrderIdentifier DestinationOrder { get; set; }
        public List<PurchaseOrderIdentifier> SourceMergeOrders { get; set; }
        public string OrderNotes { get; set; }
    }
}
