/*
 * Carries the vessel header figures for an appraisal review as plain settable properties with no
 * logic. Each date and number is nullable, so an unknown value stays null rather than zero.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewVesselHeaderDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string IMO { get; set; }
        public DateTime? BuiltDate { get; set; }
        /// <summary>
        /// Set independently of BuiltDate; nothing here derives one from the other.
        /// </summary>
        public int? Age { get; set; }
        public string VesselType { get; set; }
        public string VesselMasterFullName { get; set; }
        public string ChiefEngFullName { get; set; }
        public string Nationality { get; set; }
        public string SupritendentFullName { get; set; }
        public string CompanyName { get; set; }
        public decimal? SumDWT { get; set; }
        public float? GrossTonage { get; set; }
        
        public string CallSign { get; set; }

    }
}
