/*
 * Flat row per WrkId with crew ids, rank, department, nationality, names, rank sequence, and
 * sign-on and sign-off dates.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OffsignerWorkAndRestDetailResponse
    {
        public string WrkId { get; set; }
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string DemartmentShortCode { get; set; }
        public string DemartmentName { get; set; }
        public string Nationality { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewSurname { get; set; }
        /// <summary>
        /// A plain int, so a missing rank sequence reads as 0.
        /// </summary>
        public int RankSequenceNumber { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string VesselId { get; set; }
    }
}
