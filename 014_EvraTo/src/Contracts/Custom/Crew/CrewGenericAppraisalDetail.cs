/*
 * Holds one generic appraisal: ids for the appraisal, promotion record and template, appraiser
 * name, type, comments, company, crew, rank, ratings, report date, last update details and vessel,
 * with a nullable cancelled flag.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewGenericAppraisalDetail
    {
        public string AppId { get; set; }

        public string AppraisalPromoteId { get; set; }

        public string AppraisalTemplateId { get; set; }

        public string AppraiserName { get; set; }

        public string AppType { get; set; }

        public string Comments { get; set; }

        public string CompanyName { get; set; }

        public string CrewId { get; set; }

        public bool? IsCancelled { get; set; }

        public string RankDescription { get; set; }

        public string RankId { get; set; }

        /// <summary>
        /// Ratings is a single string, so any structure inside it is left to the code that reads
        /// it.
        /// </summary>
        public string Ratings { get; set; }

        public DateTime? ReportDate { get; set; }

        public string UpdatedByDescription { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string VesselName { get; set; }
    }
}
