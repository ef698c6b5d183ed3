/*
 * Holds one crew member's summary for a competence group: a total, counts of items that are
 * pending, disapproved, not attempted and outdated, a decimal Coverage value, and replication and
 * update times.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewCMSSummaryDetails
    {
        public string CrewPCN { get; set; }
        public string StatusRootGroupID { get; set; }
        public bool IsNextRank { get; set; }
        public string CompetenceGroupName { get; set; }
        public int Pending { get; set; }
        public int Total { get; set; }
        public decimal Coverage { get; set; }
        public int Disapproved { get; set; }
        public int NotAttempted { get; set; }
        public int OutDated { get; set; }
        /// <summary>
        /// Both timestamps are non-nullable. An unset one reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime LastReplicatedOn { get; set; }
		public DateTime LastUpdatedOn { get; set; }
	}
}
