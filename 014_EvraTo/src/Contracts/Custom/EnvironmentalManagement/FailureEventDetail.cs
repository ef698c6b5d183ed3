/*
 * Summary of a failure event on a vessel, with start position, port, component and defect
 * references. StartDate is a non-nullable DateTime, so a missing value deserializes as
 * DateTime.MinValue rather than null, unlike the nullable dates on the other contracts here.
 */
using System;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class FailureEventDetail
    {
        public string EnhId { get; set; }
        public string VesselId { get; set; }        
        public bool IsDischargeAtSea { get; set; }
        public DateTime StartDate { get; set; }
        public decimal? StartLatitudeDeg { get; set; }
        public decimal? StartLatitudeMin { get; set; }
        public string StartLatDirection { get; set; }
        public decimal? StartLongitudeDeg { get; set; }
        public decimal? StartLongitudeMin { get; set; }
        public string StartLongDirection { get; set; }
        public string Remarks { get; set; }
        public string PortName { get; set; }
        public string BerthName { get; set; }

        public string ComponentName { get; set; }

        public string DwoId { get; set; }

        public string DefectNumber { get; set; }
    }
}
