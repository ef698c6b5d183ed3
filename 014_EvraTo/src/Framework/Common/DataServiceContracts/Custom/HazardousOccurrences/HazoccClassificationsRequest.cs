namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    using Newtonsoft.Json;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;

    public class HazoccClassificationsRequest
    {
        /// <summary>
        /// Gets or sets classification type
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public HazoccClassifcationType ClassifcationType { get; set; }
        
        /// <summary>
        /// Gets or sets ism/ums type - ISM(1)/UMS(2)
        /// </summary>
        public string ReportTypeId { get; set; }
    }
}
