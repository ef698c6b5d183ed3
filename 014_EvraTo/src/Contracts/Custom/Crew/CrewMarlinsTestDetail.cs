/*
 * Holds one test result: id, a required Date, location, an optional overall score, spoken level,
 * grade description and two optional further dates.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMarlinsTestDetail
    {
        public string MarlinsId { get; set; }
        /// <summary>
        /// Non-nullable, unlike the other two dates, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// Nullable, so a missing score is kept apart from 0.
        /// </summary>
        public int? OverallScore { get; set; }
        public string SpokenLevel { get; set; }
        public string? GradeDescription { get; set; }
        public DateTime? OnlineTestDate { get; set; }
        public DateTime? ToseDate { get; set; }
    }
}
