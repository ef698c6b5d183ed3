/*
 * One onboard crew row holding ids, sign-on and sign-off dates, names, rank and department, PCN,
 * nationality, birth date, rollover balance, vessel and PayId.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OnboardCrewListDetailResponse
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string SurName { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        /// <summary>
        /// A plain int, so a missing value reads as 0, whereas SasId below is int? and can be null.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public int? SasId { get; set; }
        public string CrewPCN { get; set; }
        public string NatId { get; set; }
        public DateTime? CrewDateOfBirth { get; set; }
        public string DepartmentId { get; set; }
        /// <summary>
        /// decimal?, so a null balance stays distinct from 0.
        /// </summary>
        public decimal? RollOverBalance { get; set; }
        public string VesselId { get; set; }
        public string PayId { get; set; }
    }
}
