/*
 * Holds nullable boolean flags, two lists of account identifiers and a fleet identifier as a plain
 * data object with no behavior, so every value is exactly what the caller assigns.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FunReqExclusionDetails
    {
        /// <summary>
        /// Each flag is bool?, so a new instance starts with every flag null, and null (not set)
        /// stays distinct from false.
        /// </summary>
        public bool? IsComparator { get; set; }

        public bool? IsInsurance { get; set; }

        public bool? IsDisputed { get; set; }

        public bool? IsAccrualNonPoInv { get; set; }

        public bool? IsAgentAccount { get; set; }

        public bool? IsAgentSupLedger { get; set; }

        /// <summary>
        /// The lists are not created by the class, so a new instance has null lists rather than
        /// empty ones.
        /// </summary>
        public List<string> AccountIds { get; set; }

        public string FleetId { get; set; }

        public List<string> ToBeLoggedAccounts { get; set; }

        public bool? IsInvAvailForPost { get; set; }

        public bool? IsCompStatus11 { get; set; }

        public bool? IsCompStatus12 { get; set; }

        public bool? IsCompStatus13 { get; set; }

        public bool? IsAgentStatus5 { get; set; }

        public bool? IsAgentStatus6 { get; set; }

        public bool? IsAgentStatus10 { get; set; }

        public bool? IsAdvances { get; set; }

        public bool? IsAgentAdvStatus5 { get; set; }

        public bool? IsAgentAdvStatus6 { get; set; }

        public bool? IsAgentAdvStatus10 { get; set; }

        public bool? IsNonPoInvStatus24 { get; set; }

        public bool? IsAdvancesStatus24 { get; set; }

        public bool? IsAgentInvStatus24 { get; set; }

        public bool? IsNonPoInvStatus20 { get; set; }

        public bool? IsAdvancesStatus20 { get; set; }

        public bool? IsAgentInvStatus20 { get; set; }

        public bool? IsSplit { get; set; }
    }
}
