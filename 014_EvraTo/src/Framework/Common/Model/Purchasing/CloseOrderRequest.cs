/*
 * Wraps a CloseOrderDetail as Item next to a RefetchAfterSave flag that defaults to false.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CloseOrderRequest
    {
        public CloseOrderDetail Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
