namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// A port with its country, region and what is mapped to it.
    /// </summary>
    public class PortDetail
    {
        public string PortIdentifier { get; set; }
        public string PortName { get; set; }
        public string UNLocode { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string Continent { get; set; }
        public string WorldRegion { get; set; }
        public string PriorityId { get; set; }
        public bool? PortAlertAdded { get; set; }
        public bool? CompanyPortMapped { get; set; }
        public bool? PortAgentMapped { get; set; }
        public bool? PortServiceMapped { get; set; }

        /// <summary>
        /// The port's name followed by its country code, as lookups show it: "Rotterdam (NL)".
        /// </summary>
        public string DisplayPortNameWithCountryCode
        {
            get
            {
                return string.IsNullOrWhiteSpace(CountryCode) ? PortName : $"{PortName} ({CountryCode})";
            }
        }
    }
}
