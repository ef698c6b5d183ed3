/*
 * Carries the input for merging a report: a ReportLight request plus optional filters by vessel
 * attribute type, file creation date, logbook type, annexure, document category and sub-module.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Reporting
{
    public class MergeReportRequest
    {
        public ReportLight ReportRequest { get; set; }
        /// <summary>
        /// StringEnumConverter writes these nullable enums as their names rather than numbers, and
        /// an unset value stays null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselSpecificAttributeType? AttributeType { get; set; }
        public DateTime? FileCreationDate { get; set; }
        public string LogbookTypeId { get; set; }
        public string AnnexureId { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public DocumentCategory? DocumentCategory { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public SubModule? SubModule { get; set; }
    }
}
