/*
 * Request naming an account by AccountTypeId, vessel, date, currency, optional enum type and
 * header id. It also carries a summary flag and a list of crew transactions.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class VesselAccountTransactionRequest
    {
        public string AccountTypeId { get; set; }
        public string VesselId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string CurrencyId { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBAccountType? AccountType { get; set; }
        public bool IsAllAccountSummaryRequired { get; set; }
        /// <summary>
        /// Null unless assigned, since no initializer creates the list.
        /// </summary>
        public List<OBCrewEarningDeductionSummaryResponse> CrewTransactions { get; set; }
        public string AccountHeaderId { get; set; }
    }
}
