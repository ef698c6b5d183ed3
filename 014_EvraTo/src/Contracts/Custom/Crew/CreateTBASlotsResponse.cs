/*
 * Returns one berth's details for TBA slot creation: rank, department, contract length, TBA dates,
 * rotation count and overlap days.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CreateTBASlotsResponse
    {
        public string BerthId { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentDescription { get; set; }
        /// <summary>
        /// All the dates and counts from here on are nullable, so any of them may come back null.
        /// </summary>
        public int? ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public DateTime? LastTBADate { get; set; }
        public DateTime? TBAStartDate { get; set; }
        public DateTime? TBAEndDate { get; set; }
        public int? NumberOfRotations { get; set; }
        public int? OverlapDays { get; set; }
    }
}
