/*
 * Holds one user's membership in a crew pool: team id, user id, display fields, role and flags,
 * with no behaviour.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPoolUserDetail
    {
        public string CrewPoolTeamId { get; set; }

        public string UserId { get; set; }

        public string CrewPoolDescription { get; set; }

        public string UserDisplayName { get; set; }

        public string JobTitle { get; set; }

        /// <summary>
        /// The Pot flags are nullable, so null stays distinct from false. isDisplayAsContact and
        /// isUserEmailAvailable are plain bools that read false when unset.
        /// </summary>
        public bool? IsPotDefault { get; set; }

        public bool? IsPotManager { get; set; }

        public int? MemberRole { get; set; }

        public string MemberRoleDesc { get; set; }

        public bool? IsPotCancelled { get; set; }

        public string UserRoles { get; set; }

        public bool isDisplayAsContact { get; set; }

        public bool isUserEmailAvailable { get; set; }
    }
}
