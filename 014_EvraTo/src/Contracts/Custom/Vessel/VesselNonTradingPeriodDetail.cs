/*
 * Record of a vessel's non-trading period, with estimated start and end dates, a nullable maximum
 * postponement in days, the port and country, remarks and update audit fields. IsActive and
 * IsDeleted are separate flags, so a row can carry any combination of the two.
 */
using System;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselNonTradingPeriodDetail
    {
        public string VdiId { get; set; }
        public string VesselId { get; set; }
        public string VlkId { get; set; }
        public DateTime? EstimatedStartDate { get; set; }
        public DateTime? EstimatedEndDate { get; set; }
        public int? MaxPostponementDays { get; set; }
        public bool IsActive { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string Remarks { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string CountryCode { get; set; }
        public bool IsDeleted { get; set; }
    }
}
