/*
 * Describes one cash advance for a crew member: name, rank and department, the date it was made
 * and the date it is required, the amount, the port, and the account and input currency ids.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class CrewCashAdvanceDetails
    {
        public string ObaId { get; set; }
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string SurName { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public DateTime? TransactionDate { get; set; }
        public DateTime? CashAdvanceRequiredDate { get; set; }
        public decimal? TransactionAmount { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        public string CountryCode { get; set; }
        public string AccountCurrencyId { get; set; }
        public string Note { get; set; }
        public string TransactionTypeId { get; set; }
        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write this enum as its member name rather than
        /// its number, and read the name back. Renaming an enum member therefore changes the JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string SetId { get; set; }
        public string VesselId { get; set; }
        public string InputCurrencyId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus AccountStatus { get; set; }
        /// <summary>
        /// Unlike AccountType and AccountStatus, TransactionStatus is nullable, so it can be null
        /// when no status is set.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBTransactionStatus? TransactionStatus { get; set; }
        /// <summary>
        /// SasId is an int? here, as in OBCrewAllotmentDetailResponse, but it is a string in
        /// OBCrewAccountTransactionDetail, so values need converting between them.
        /// </summary>
        public int? SasId { get; set; }
        public DateTime? SignOffDate { get; set; }
    }
}
