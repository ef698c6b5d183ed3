/*
 * Carries one crew expense transaction with the crew member's name, rank, department, port,
 * currencies and sign-on and sign-off dates. It also has flags for how the expense was submitted
 * and paid. AccountType and AccountStatus go through Newtonsoft's StringEnumConverter, so in JSON
 * they appear as enum member names.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewExpensesDetailResponse
    {
        public string ObaId { get; set; }
        public string InterlinkedObaId { get; set; }
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string SurName { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public int RankSequenceNumber { get; set; }
        public string DepId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentShortCode { get; set; }
        public DateTime? LastUpdated { get; set; }
        public decimal? LastRunning { get; set; }
        public DateTime? TransactionDate { get; set; }
        public decimal? TransactionAmount { get; set; }
        public string PortId { get; set; }
        public string PortName { get; set; }
        /// <summary>
        /// This and ExpenseInputCurrencyId hold the expense currencies, separate from
        /// CashAccountAccountCurrencyId further down.
        /// </summary>
        public string ExpenseAccountCurrencyId { get; set; }
        public string Note { get; set; }
        public string TransactionTypeId { get; set; }
        public string TransactionNameCrewPayScaleItem { get; set; }
        /// <summary>
        /// Written to JSON as the OBAccountType member name, so renaming a member changes the wire
        /// format.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string SetId { get; set; }
        public string VesselId { get; set; }
        public string ExpenseInputCurrencyId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus AccountStatus { get; set; }
        public int? SasId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string DatId { get; set; }
        public string InterlinkDatId { get; set; }
        public string CRWAssignedStatusId { get; set; }
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Plain bools default to false when absent, unlike the nullable IsDeleted and IsLeaver.
        /// </summary>
        public bool IsSubmittedBySeaferer { get; set; }
        public bool IsPaidInCash { get; set; }
        public string CashAccountAccountCurrencyId { get; set; }
        public string PsnId { get; set; }
        /// <summary>
        /// TransactionStatus and TransactionStatusId are both plain strings that nothing here keeps
        /// in step, so whoever fills the object sets each.
        /// </summary>
        public string TransactionStatus { get; set; }
        public string ExpenseType { get; set; }
        public string HeaderId { get; set; }
        public string TransactionStatusId { get; set; }
        public bool? IsLeaver { get; set; }

        public string Category { get; set; }
    }
}
