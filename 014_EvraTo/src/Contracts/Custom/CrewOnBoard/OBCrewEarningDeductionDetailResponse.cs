/*
 * Carries one earning or deduction transaction line for a crew member on a vessel, joined with the
 * crew member's name, rank, department, port and sign-on and sign-off dates. AccountType and
 * AccountStatus are enums that Newtonsoft.Json reads and writes as their names, not their numbers,
 * through StringEnumConverter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBCrewEarningDeductionDetailResponse
    {
        public string ObaId { get; set; }
        public string OahId { get; set; }
        public string InterlinkedObaId { get; set; }
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string SurName { get; set; }
        public string RnkId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        /// <summary>
        /// A plain int, so it is 0 when not supplied.
        /// </summary>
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
        public string AccountCurrencyId { get; set; }
        public string Note { get; set; }
        public string TransactionTypeId { get; set; }
        public string TransactionNameCrewPayScaleItem { get; set; }
        /// <summary>
        /// StringEnumConverter makes this serialize as the enum member name, so renaming an
        /// OBAccountType member changes the JSON and breaks any client that sends or expects the
        /// old name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountType AccountType { get; set; }
        public string SetId { get; set; }
        public string VesselId { get; set; }
        public string InputCurrencyId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public OBAccountStatus AccountStatus { get; set; }
        public int? SasId { get; set; }
        public DateTime? SignOnDate { get; set; }
        public DateTime? SignOffDate { get; set; }
        public string DatId { get; set; }
        public string InterlinkDatId { get; set; }
        public string CRWAssignedStatusId { get; set; }
        /// <summary>
        /// IsDeleted and IsLeaver are nullable, while IsActive below is a plain bool that defaults
        /// to false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        public bool? IsLeaver { get; set; }
        public bool IsActive { get; set; }
    }
}
