/*
 * Vessel account transaction request. It gives the account type both as an id and as the
 * OBAccountType enum, along with the vessel, date, currency and the crew summary rows sent with
 * it.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class VesselAccountTransactionRequest
    {
        public string? AccountTypeId { get; set; }
        public string VesselId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string? CurrencyId { get; set; }
        public OBAccountType? AccountType { get; set; }
        /// <summary>
        /// IsAllAccountSummaryRequired defaults to false when it is not sent, and CrewTransactions
        /// is null unless assigned.
        /// </summary>
        public bool IsAllAccountSummaryRequired { get; set; }
        public List<OBCrewEarningDeductionSummaryResponse> CrewTransactions { get; set; }
    }
}
