/*
 * Reporting inputs: a report file parameter flagged with IsSPParameter, and a daily report export
 * request that wraps a VesselReportDetails together with a log date, a vessel id and two optional
 * enum values.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportFileParameters
    {
        public string? ParameterName { get; set; }
        public bool IsSPParameter { get; set; }
    }

    public class ExportELBDailyReportRequest
    {
        public VesselReportDetails ReportRequest { get; set; }
        public DateTime? EngineLogDate { get; set; }
        /// <summary>
        /// Both enum members use StringEnumConverter, so they travel as names in JSON and stay null
        /// when not given.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DataServices.Shared.Enumerations.Document.DocumentCategory? DocumentCategory { get; set; }
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DataServices.Shared.Enumerations.Common.SubModule? SubModule { get; set; }
        public string VesselId { get; set; }
    }
}
