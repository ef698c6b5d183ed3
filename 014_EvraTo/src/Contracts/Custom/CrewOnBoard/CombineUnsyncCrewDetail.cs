/*
 * Flat record that links a CrwIdTp and UnsyncCrewWrkId to a CrwId and SyncCrewWrkId. It adds the
 * vessel, rank, sign-on and sign-off dates, and login data.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CombineUnsyncCrewDetail
    {
        public string CrwIdTp { get; set; }
        public string UnsyncCrewWrkId { get; set; }
        public string CrwId { get; set; }
        public string SyncCrewWrkId { get; set; }
        public string VesselId { get; set; }
        public string RankId { get; set; }
        public DateTime? ActualSignOnDate { get; set; }
        public DateTime? ActualSignOffDate { get; set; }
        public string LoginEmailAddress { get; set; }
        public string LoginPCNNumber { get; set; }
        /// <summary>
        /// Both flags are non-nullable and default to false, while the dates above are nullable and
        /// stay null when unknown.
        /// </summary>
        public bool IsUnsyncEmailUseForLogin { get; set; }
        public bool IsCrewTeamsStructureApplicable { get; set; }
        public string SyncSetId { get; set; }
        public string SyncSvlId { get; set; }
    }
}
