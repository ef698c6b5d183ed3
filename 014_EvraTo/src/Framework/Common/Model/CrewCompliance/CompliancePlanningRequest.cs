using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>Request class for compliance planning parameters.</summary>
    public class CompliancePlanningRequest
    {
        /// <summary>Gets or sets the Crew Id.</summary>
        public string CrewId { get; set; }

        /// <summary>Gets or sets the Vessel Id.</summary>
        public string VesselId { get; set; }

        /// <summary>Gets or sets the Service Start Date.</summary>
        public DateTime? ServiceStartDate { get; set; }

        /// <summary>Gets or sets the Service End Date.</summary>
        public DateTime? ServiceEndDate { get; set; }

        /// <summary>Gets or sets the Rank Id.</summary>
        public string RankId { get; set; }
    }
}
