/*
 * Earning and deduction query for a vessel and PayId. It can be narrowed by client, account types,
 * currency, month, crew and account status, and it also carries an OphId and a static-input dialog
 * flag.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class OBCrewEarningDeductionDetailsRequest
    {
        public string VesselId { get; set; }
        public string? ClientId { get; set; }
        public string PayId { get; set; }
        public List<string>? AccountTypeIds { get; set; }
        public string? AccountCurrency { get; set; }
        public DateTime? TransactionMonth { get; set; }
        /// <summary>
        /// CrewId is a list even though its name is singular, so several crew ids can be sent at
        /// once.
        /// </summary>
        public List<string>? CrewId { get; set; }
        public OBAccountStatus? AccountStatus { get; set; }
        public bool IsStaticInputDialog { get; set; }
        public string? OphId { get; set; }
    }
}
