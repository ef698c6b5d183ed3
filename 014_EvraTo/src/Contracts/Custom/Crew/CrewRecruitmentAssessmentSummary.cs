/*
 * Summarises one recruitment test: type, date, optional score, categorisation, chart work,
 * mandatory question, rank tested, purpose, job and vessel type and comments.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewRecruitmentAssessmentSummary
    {
        public string TestId { get; set; }
        public string TestType { get; set; }
        /// <summary>
        /// TestDate is not nullable, unlike TestScore, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime TestDate { get; set; }
        public decimal? TestScore { get; set; }
        public string Categorisation { get; set; }
        public string ChartWork { get; set; }
        public string MandatoryQuestion { get; set; }
        public string RankTested { get; set; }
        public string TestPurpose { get; set; }
        public string JobType { get; set; }
        public string VesselType { get; set; }
        public string TestComments { get; set; }
    }
}
