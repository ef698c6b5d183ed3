/*
 * Wraps an OrderMemoDetail with a RefetchAfterSave flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveOrderMemoDetailRequest
    {
        public Contracts.Custom.PlannedMaintenance.OrderMemoDetail Item { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
