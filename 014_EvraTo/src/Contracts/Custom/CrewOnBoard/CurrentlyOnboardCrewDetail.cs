/*
 * Snapshot of one crew member on a vessel: ids, PCN number, names, department and rank, start and
 * end dates, port, score, rank sequence, and login email data.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CurrentlyOnboardCrewDetail
    {
        public string CrewId { get; set; }
        public string CrewIdTemp { get; set; }
        public string VesId { get; set; }
        public string WrkId { get; set; }
        public string PcnNumber { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Port { get; set; }
        /// <summary>
        /// Score is a plain int that defaults to 0. RankSequenceNumber is nullable, so a row
        /// without a sequence keeps null rather than 0.
        /// </summary>
        public int Score { get; set; }
        public int? RankSequenceNumber { get; set; }
        public string RnkId { get; set; }
        public string DepId { get; set; }
        public bool IsUnsyncEmailUseForLogin { get; set; }
        public string UnsyncEmailAddress { get; set; }
        public string SyncSetId { get; set; }
        public string SyncSvlId { get; set; }
    }
}
