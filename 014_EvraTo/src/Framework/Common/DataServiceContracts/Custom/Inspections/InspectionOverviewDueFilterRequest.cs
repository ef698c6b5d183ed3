/*
 * Carries a single InspectionManagerOverviewFilter value for filtering the inspection overview.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Inspections
{
    public class InspectionOverviewDueFilterRequest
    {
        /// <summary>
        /// The converter makes Json.NET write the enum as its member name and read names back,
        /// rather than using the underlying integer.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public InspectionManagerOverviewFilter LookupCode { get; set; }
    }
}
