using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// The vessels whose incidents are asked for, with optional date and status filters.
    /// </summary>
    public class GetIncidentByVesselIdsRequest
    {
        public List<string> VesselIds { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public List<string> StatusFilters { get; set; }
    }
}
