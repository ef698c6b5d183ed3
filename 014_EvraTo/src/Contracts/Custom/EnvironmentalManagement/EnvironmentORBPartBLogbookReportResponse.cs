/*
 * One row of a Part B logbook report, and the same row type that
 * EnvironmentORBPartBLogbookDetailRequest sends back in its sign-off list. It mirrors the Part A
 * row but carries StatusDescription, ReopenComment and RecordTypeCode in place of Part A's status,
 * comment and table fields.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class EnvironmentORBPartBLogbookReportResponse
    {
        public string RecordId { get; set; }
        public DateTime? LogbookDate { get; set; }
        public DateTime? LogbookDateForReport { get; set; }
        public string Code { get; set; }
        public string ItemCode { get; set; }
        public string ResultData { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }

        public int Alignment { get; set; }

        public bool IsHeader { get; set; }

        public bool GroupDataVisible { get; set; }

        public string ReopenComment { get; set; }

        public int? RecordTypeCode { get; set; }

        /// <summary>
        /// The enum is named in full so the property stays bound to the Vessel enumeration while
        /// the Common namespace is also imported. Json.NET writes it by name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public EvraTo.DataServices.Shared.Enumerations.Vessel.DischargeType? DischargeType { get; set; }

        public string Approver { get; set; }
        public string Verifier { get; set; }
        public bool? DeletedRecord { get; set; }
        public string DeleteReason { get; set; }
        public string DeletedBy { get; set; }
        public bool IsValidated { get; set; }
        public string StatusShortCode { get; set; }
    }
}
