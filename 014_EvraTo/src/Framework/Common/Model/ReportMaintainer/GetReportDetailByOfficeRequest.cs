/*
 * Looks up report details by OfficeId and CoyId for one ReportType.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.ReportMaintainer
{
    public class GetReportDetailByOfficeRequest
    {
        public string OfficeId { get; set; }

        /// <summary>
        /// StringEnumConverter makes Json.NET read and write ReportType by its name rather than its
        /// number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ReportType ReportType { get; set; }

        public string CoyId { get; set; }
    }

}
