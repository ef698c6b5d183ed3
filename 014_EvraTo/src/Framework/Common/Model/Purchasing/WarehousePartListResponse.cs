/*
 * Lists one warehouse part with its reference, drawing position, unit, ROB, unit price and
 * allocated quantities. The numbers are nullable, and UnitPrice is a decimal so that prices stay
 * exact.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehousePartListResponse
    {
        public string PartId { get; set; }

        public string PartName { get; set; }

        public string MakersRefNo { get; set; }

        public string DrawingPosition { get; set; }

        public string Unit { get; set; }

        public int? PedingAllocatedQTY { get; set; }

        public int? ROB { get; set; }

        public decimal? UnitPrice { get; set; }

        public int? TotalAllocatedQty { get; set; }
    }
}
