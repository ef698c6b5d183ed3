/*
 * Holds two sets of crew fields side by side, one with the Sync prefix and one with the Unsync
 * prefix, so a caller can compare both records in one object. All dates are nullable and stay null
 * when no value is present.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CombineCrewDetailResponse
    {
        public string SyncCrewId { get; set; }
        public string SyncWrkId { get; set; }
        public string SyncCrewFirstName { get; set; }
        public string SyncCrewMiddelName { get; set; }
        public string SyncCrewLastName { get; set; }
        public string SyncRankDescription { get; set; }
        public string SyncDepartmentShortCode { get; set; }
        public string SyncPcnNumber { get; set; }
        public DateTime? SyncSignOnDate { get; set; }
        public DateTime? SyncDueReliefDate { get; set; }

        /// <summary>
        /// Each Unsync field in this block matches a Sync field above by its suffix. The later
        /// fields break that pairing: SyncRankId and SyncSetId have no Unsync twin.
        /// </summary>
        public string UnsyncCrewId { get; set; }
        public string UnsyncWrkId { get; set; }
        public string UnsyncCrewFirstName { get; set; }
        public string UnsyncCrewMiddelName { get; set; }
        public string UnsyncCrewLastName { get; set; }
        public string UnsyncRankDescription { get; set; }
        public string UnsyncDepartmentShortCode { get; set; }
        public string UnsyncPcnNumber { get; set; }
        public DateTime? UnsyncSignOnDate { get; set; }
        public DateTime? UnsyncDueReliefDate { get; set; }
        public string SyncRankId { get; set; }
        public string SyncEmailAddress { get; set; }
        public string UnsyncEmailAddress { get; set; }
        /// <summary>
        /// This is a plain bool, so it reads false unless it is set.
        /// </summary>
        public bool IsUnsyncEmailUseForLogin { get; set; }
        public string SyncSetId { get; set; }
        public string SyncSvlId { get; set; }
        public string ShipsureLoginEmail { get; set; }
    }
}
