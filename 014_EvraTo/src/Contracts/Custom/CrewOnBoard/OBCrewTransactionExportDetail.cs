/*
 * Describes one transaction row for export: account type, status and transaction type as enums
 * plus matching description strings, and date, amount, currency, remarks and PsnName.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewTransactionExportDetail
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus AccountStatus { get; set; }
        public DateTime? TransactionDate { get; set; }
        public decimal? TransactionAmount { get; set; }
        public string TransactionCurrency { get; set; }
        /// <summary>
        /// Nullable, unlike the other two enums, so a row can lack a transaction type;
        /// StringEnumConverter writes it as a name when it is set.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBTransactionType? TransactionType { get; set; }
        public string Remarks { get; set; }
        public string PsnName { get; set; }
        public string AccountTypeDescription { get; set; }
        public string TransactionTypeDescription { get; set; }
        public string AccountStatusDescription { get; set; }
    }
}
