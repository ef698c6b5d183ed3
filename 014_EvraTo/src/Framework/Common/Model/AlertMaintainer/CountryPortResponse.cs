namespace EvraTo.Framework.Common.Model.AlertMaintainer
{
    /// <summary>
    /// Response describing a country with aggregated port count and optional port details.
    /// </summary>
    public class CountryPortResponse
    {
        /// <summary>
        /// Gets or sets the mapping identifier.
        /// </summary>
        public string MmaId { get; set; }

        /// <summary>
        /// Gets or sets the country identifier.
        /// </summary>
        public string CountryId { get; set; }

        /// <summary>
        /// Gets or sets the country name.
        /// </summary>
        public string CountryName { get; set; }

        /// <summary>
        /// Gets or sets the continent this country belongs to.
        /// </summary>
        public string Continent { get; set; }

        /// <summary>
        /// Gets or sets the world region this country belongs to.
        /// </summary>
        public string WorldRegion { get; set; }

        /// <summary>
        /// Gets or sets the number of ports available for this country.
        /// </summary>
        public int NumberOfPorts { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the country is selected.
        /// </summary>
        public bool IsCountry { get; set; }

        /// <summary>
        /// Gets or sets the port identifier.
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// Gets or sets the port name.
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the individual port is selected.
        /// </summary>
        public bool IsPort { get; set; }

        /// <summary>
        /// Gets or sets the text showing the number of ports.
        /// </summary>
        public string NoOfPortText { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this record has been deleted.
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
