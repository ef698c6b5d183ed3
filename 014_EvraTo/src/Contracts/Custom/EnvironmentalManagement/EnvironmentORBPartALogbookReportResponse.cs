/*
 * Carries one row of a Part A logbook report between services and callers as a plain property bag
 * with no behaviour. Json.NET serializes it, and the only customized member is DischargeType,
 * which is written as the enum name. Nullable members report a missing value as null, while
 * Alignment, IsHeader, GroupDataVisible and IsValidated fall back to 0 or false when omitted.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentORBPartALogbookReportResponse
    {
        public string RecordId { get; set; }
        public string PosId { get; set; }
        public DateTime? LogbookDate { get; set; }
        public DateTime? LogbookDateForReport { get; set; }
        public string Code { get; set; }
        public string ItemCode { get; set; }
        public string ResultData { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }

        public int Alignment { get; set; }

        public bool IsHeader { get; set; }

        public bool GroupDataVisible { get; set; }

        public string Comment { get; set; }

        public string TableName { get; set; }
        /// <summary>
        /// Both the numeric DischargeTypeCode and the DischargeType enum are carried, and nothing
        /// in this type keeps the two in agreement.
        /// </summary>
        public int? DischargeTypeCode { get; set; }
        public bool? ApplicableForSludge { get; set; }
        public bool? ApplicableForOWS { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DischargeType? DischargeType { get; set; }

        public string Approver { get; set; }
        public string Verifier { get; set; }
        public bool? DeletedRecord { get; set; }
        public string DeleteReason { get; set; }
        public string DeletedBy { get; set; }

        public bool IsValidated { get; set; }
        public string StatusShortCode { get; set; }
    }
}
