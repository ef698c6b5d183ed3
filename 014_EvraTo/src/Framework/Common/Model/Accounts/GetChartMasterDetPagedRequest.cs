/*
 * Carries a chart type, chart master header id, search text and a quick-lookup flag for a paged
 * chart query.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class GetChartMasterDetPagedRequest
    {
        /// <summary>
        /// ChartType is written to JSON as its enum name rather than its number; a null value stays
        /// null.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public VesselTypeAttribute? ChartType { get; set; }

        public string ChartMatserHeaderId { get; set; }

        public string SearchText { get; set; }
        public bool IsCalledForQuickLookup { get; set; }
    }
}
