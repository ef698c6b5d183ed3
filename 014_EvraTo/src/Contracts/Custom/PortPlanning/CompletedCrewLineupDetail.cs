/*
 * Holds one crew member's row in a completed lineup. It carries ids paired with display names for
 * lineup, crew, rank, department and nationality, plus name parts and optional sign-on and
 * sign-off dates. It has no logic, and every property is a settable auto-property.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class CompletedCrewLineupDetail
    {
        public string LnpId { get; set; }
        public string LnpName { get; set; }
        public string CrewId { get; set; }
        public string CrewName { get; set; }
        /// <summary>
        /// A plain bool, so a value that is never set reads as false.
        /// </summary>
        public bool IsOnSigner { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RankShortCode { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string PCN { get; set; }
        public string NationalityShortCode { get; set; }
        public string Natiionality { get; set; }
        /// <summary>
        /// Nullable, so either date can be absent; check HasValue before reading Value.
        /// </summary>
        public Nullable<DateTime> SignOnDate { get; set; }
        public Nullable<DateTime> SignOffDate { get; set; }

        public string LastName { get; set; }

        public string FirstName { get; set; }

        public string MiddleName { get; set; }

        public string SetId { get; set; }

        public string SvlId { get; set; }
    }
}
