using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// One new order of a split: the parent's order lines it takes and its notes.
    /// </summary>
    public class SplitPurchaseOrder
    {
        public List<string> OrderLineIdentifiers { get; set; }
        public string OrderNotes { get; set; }
    }
}
