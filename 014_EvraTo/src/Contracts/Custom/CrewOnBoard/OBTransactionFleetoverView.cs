/*
 * Row for a fleet view of onboard transactions. It holds vessel, date range, account currency, and
 * base amount and currency. It also holds enum-typed account status, account type, transaction
 * type and transaction status, plus id and description strings for each of those four categories.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBTransactionFleetoverView
    {
        public string VesselId { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so an unset range arrives as DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string AccountCurrency { get; set; }
        /// <summary>
        /// Each enum here is written by name through StringEnumConverter. The matching Id strings
        /// below are separate properties and are not derived from these enums.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBAccountStatus AccountStatus { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string OahId { get; set; }
        public decimal? TransactionBaseAmount { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBTransactionType TransactionType { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OBTransactionStatus TransactionStatus { get; set; }
        public string TransactionBaseCurrency { get; set; }
        public string PsnId { get; set; }
        public string TransactionStatusId { get; set; }
        public string StatusDescription { get; set; }
        public string TransactionTypeId { get; set; }
        public string TransactionTypeDescription { get; set; }
        public string AccountTypeId { get; set; }
        public string AccountTypeDescription { get; set; }
        public string AccountStatusId { get; set; }
        public string AccountStatusDescription { get; set; }
    }
}
