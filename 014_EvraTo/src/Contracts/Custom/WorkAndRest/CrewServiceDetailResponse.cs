/*
 * Flat result row for one crew service record: ids, names, gender, department and rank labels,
 * service dates, port, seaman number, birth date, a score, and sync and sequence details.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class CrewServiceDetailResponse
    {
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public string DepId { get; set; }
        public string RnkId { get; set; }
        public string NatId { get; set; }
        public string VesId { get; set; }
        public string WrkId { get; set; }
        public string PcnNumber { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string Gender { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Port { get; set; }
        public string SeamanNumber { get; set; }
        public DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Score is a plain int set by whoever builds the row; nothing in this class computes or
        /// bounds it.
        /// </summary>
        public int Score { get; set; }
        public bool IsSyncedCrewMember { get; set; }
        public string SetId { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable int of the same name in CrewMonthHistoryResponse.
        /// </summary>
        public int? RankSequenceNumber { get; set; }
        public string CsaId { get; set; }
    }
}
