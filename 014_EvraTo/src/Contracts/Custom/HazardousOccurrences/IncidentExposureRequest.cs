/*
 * Request naming a vessel, a FromDate to ToDate range and Hours and ExpHours integers; unset dates
 * default to DateTime.MinValue.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class IncidentExposureRequest
    {
        public string VesselId { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public int Hours { get; set; }
        public int ExpHours { get; set; }
    }    
}
