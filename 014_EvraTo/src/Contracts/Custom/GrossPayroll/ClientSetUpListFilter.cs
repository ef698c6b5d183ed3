/*
 * Filters a client set-up list by SearchText, activity, client, crew owner pool, pay centres and
 * several inclusion options.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ClientSetUpListFilter
    {
        public string SearchText { get; set; }

        /// <summary>
        /// IsActive and IsBankChargeAllowed are nullable, so they can carry a third, unset state.
        /// The other bool flags here default to false.
        /// </summary>
        public bool? IsActive { get; set; }

        public bool IsTimesheetApplicable { get; set; }

        public bool IncludeVessel { get; set; }

        public bool IncludeAllCrew { get; set; }

        public string CrewOwnerPoolId { get; set; }

        public string ClientId { get; set; }
        /// <summary>
        /// PayCentreIds stays null unless assigned.
        /// </summary>
        public List<string> PayCentreIds { get; set; }

        public bool? IsBankChargeAllowed  { get; set; }
    }
}
