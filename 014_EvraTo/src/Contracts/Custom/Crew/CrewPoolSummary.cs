/*
 * Holds a pool summary joined with one user's membership details: role, location, email, mobile
 * and id, plus a vessel count and flags, with no behaviour. NumberOfVessels is a stored int, not a
 * count of any list. MemberRole is a string here, whereas CrewPoolUserDetail stores MemberRole as
 * int? beside a MemberRoleDesc string.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolSummary
    {
        public string CrewPoolId { get; set; }

        public string CrewPoolDescription { get; set; }

        public int CrewPoolType { get; set; }

        public string CrewPoolTypeDescription { get; set; }

        public string SiteId { get; set; }

        public string SiteName { get; set; }

        public bool IsActive { get; set; }

        public int NumberOfVessels { get; set; }

        public string ManagerName { get; set; }

        public bool CellDefault { get; set; }

        public string MemberRole { get; set; }

        public string UserLocation { get; set; }

        public string UserEmailId { get; set; }

        public string UserMobileNumber { get; set; }

        public string UserId { get; set; }

        public string PoolEmailAddress { get; set; }

        public string TeamsEmailAddress { get; set; }

        public bool IsVesselAllocationRestricted { get; set; }
    }
}
