/*
 * Preview row for one appraisal. It holds the ids it links, report date, vessel and pool names,
 * status, performance figures and an improvement flag.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
	public class CrewDebriefingAppraisalPreview
	{
		public string AppId { get; set; }
		public string CahId { get; set; }
		public string SetId { get; set; }
		public string VesId { get; set; }
		public string CplId { get; set; }
		public DateTime? ReportDate { get; set; }
        public string VesselName { get; set; }
        public string PoolDescription { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// PerformanceRating is a nullable int and PerformanceAverageScore a nullable decimal, so
        /// either can be absent independently.
        /// </summary>
        public int? PerformanceRating { get; set; }
        public decimal? PerformanceAverageScore { get; set; }
        public bool IsImprovementRequired { get; set; }
    }
}
