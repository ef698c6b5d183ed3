/*
 * Asks for one vessel's defect work order details, optionally bounded by nullable from and to
 * dates.
 */
using System;

namespace EvraTo.Contracts.Custom.Common
{
    public class DefectWorkOrderDetailRequest
    {
        public string VesselId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
