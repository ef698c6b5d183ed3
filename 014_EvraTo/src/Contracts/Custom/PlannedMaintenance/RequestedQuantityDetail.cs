/*
 * One quantity request record; RequestedQty and RequestedDate are nullable, so missing values stay
 * null rather than zero.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RequestedQuantityDetail
    {
        public string Source { get; set; }
        public int? RequestedQty { get; set; }
        public string RequestedBy { get; set; }
        public string Remark { get; set; }
        public DateTime? RequestedDate { get; set; }
    }
}
