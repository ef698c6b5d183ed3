/*
 * Describes one basket line by location and part: stock, allocated, pending and requested
 * quantities, remark, critical flag, source, requester, date, and the two minimums TechMin and
 * OprMin. Every quantity is an int?, so a missing figure is null rather than 0.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PurchaseBasketWMResponse
    {
        public string LocationId { get; set; }
        public string LocationDesc { get; set; }
        public string PartId { get; set; }
        public string PartName { get; set; }
        public string VesId { get; set; }
        public string MakersRefNo { get; set; }
        public string Unit { get; set; }
        public string DrawingPosition { get; set; }
        public int? CurrentStock { get; set; }
        public int? TotalAllocatedQty { get; set; }
        public int? PendingOrderQty { get; set; }
        public int? RequestedOrderQty { get; set; }
        public string Remark { get; set; }
        public bool? VivCritical { get; set; }
        public string Source { get; set; }
        public DateTime? RequestedDate { get; set; }
        public string RequestedBy { get; set; }
        public int? TechMin { get; set; }
        public int? OprMin { get; set; }
    }
}
