/*
 * Header for one work-planning task. It holds the task dates, description, location, job number
 * and status with its colour, and risk-factor fields. The performing authority is given as a crew
 * id pair, a three-part name and a rank given by id, short code and text.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
    public class WorkPlanningHeaderDetailResponse
    {
        public string PpwId { get; set; }

        public string VesselId { get; set; }

        public string TaskName { get; set; }

        /// <summary>
        /// All four dates are nullable, so a task can have a plan date without an actual start.
        /// </summary>
        public DateTime? PlanDate { get; set; }

        public DateTime? ToDate { get; set; }

        public DateTime? EstimatedCompletionDate { get; set; }

        public string TaskDescription { get; set; }

        /// <summary>
        /// The CrwId and CrwIdTp pair identifies the crew member; the name and rank fields below
        /// are carried for display.
        /// </summary>
        public string PerformingAuthorityCrwId { get; set; }

        public string PerformingAuthorityCrwIdTp { get; set; }

        public string PerformingAuthorityForename { get; set; }

        public string PerformingAuthorityMiddlename { get; set; }

        public string PerformingAuthoritySurname { get; set; }

        public string PerformingAuthorityRnkId { get; set; }

        public string PerformingAuthorityRnkShortCode { get; set; }

        public string PerformingAuthorityRank { get; set; }

        public string LocationId { get; set; }

        public string Location { get; set; }

        public string JobNumber { get; set; }

        public string StatusId { get; set; }

        public DateTime? ActualStartDate { get; set; }

        public string StatusDescription { get; set; }

        /// <summary>
        /// The colour is held as a string, next to the status id and description.
        /// </summary>
        public string StatusColor { get; set; }
        /// <summary>
        /// The risk-factor id comes with two text fields that this type does not fill.
        /// </summary>
        public string MlaIdRiskFactor { get; set; }

        public string RiskFactorDetails { get; set; }

        public string RiskFactorDescription { get; set; }
    }
}
