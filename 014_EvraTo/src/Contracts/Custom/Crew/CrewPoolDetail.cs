/*
 * Holds one crew pool with its site, manager and flags, plus nested lists of vessels, users,
 * nationalities and report rules, with no behaviour. The three report-sync bools default to false.
 * IsVesselAllocationRestriction is nullable, so an unset value stays null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolDetail
    {
        public string CrewPoolId { get; set; }

        public string CrewPoolDescription { get; set; }

        public int CrewPoolType { get; set; }

        public string CrewPoolTypeDescription { get; set; }

        public string SiteId { get; set; }

        public string SiteName { get; set; }

        public List<CrewVesselDetail> CrewPoolVessels { get; set; }

        public string ManagerName { get; set; }

        /// <summary>
        /// TeamSize is stored apart from CrewPoolUsers, and nothing here keeps it equal to
        /// CrewPoolUsers.Count. A pool with 4 users may still report any size.
        /// </summary>
        public int TeamSize { get; set; }

        public List<CrewPoolUserDetail> CrewPoolUsers { get; set; }

        public bool IsCrewPoolActive { get; set; }

        public bool IsCellTPA { get; set; }

        public string PoolEmailAddress { get; set; }

        public string TeamsEmailAddress { get; set; }

        public List<CrewPoolNationalityDetails> CrewPoolNationalities { get; set; }

        public List<HobGroupReportRuleDetails> HobGroupReportRules { get; set; }

        public bool? IsVesselAllocationRestriction { get; set; }

        public bool SyncHOBReportVesselDetails { get; set; }

        public bool CreateReportForAddedVessel { get; set; }

        public bool MarkReportAsInactiveForRemovedVessel { get; set; }
    }
}
