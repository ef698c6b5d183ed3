using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the response containing digital verification setup information for a vessel.
    /// This includes vessel identification, daily fuel and gas consumption attributes for boilers, generators, and inert gas.
    /// It also provides a list of related digital verification setup attributes with activation and status metadata.
    /// </summary>
    public class DigitalVerificationSetupResponse
    {
        /// <summary>
        /// Gets or sets the unique identifier for the vessel.
        /// </summary>
        public string? VesselId { get; set; }

        /// <summary>
        /// Gets or sets the name of the vessel.
        /// </summary>
        public string? VesselName { get; set; }

        /// <summary>
        /// Gets or sets the daily fuel consumption value for the boiler attribute.
        /// </summary>
        public decimal? BoilerPerDayConsumption { get; set; }

        /// <summary>
        /// Gets or sets the daily inert gas consumption value for the inert gas system attribute.
        /// </summary>
        public decimal? InertGasPerDayConsumption { get; set; }

        /// <summary>
        /// Gets or sets the daily fuel consumption value for generator attributes.
        /// </summary>
        public decimal? GeneratorPerDayConsumption { get; set; }

        /// <summary>
        /// Gets or sets the list of digital verification setup attributes for the vessel.
        /// Each attribute contains metadata about verification settings and activation status.
        /// </summary>
        public List<DigitalVerificationSetupAttributesDetails> AttributeList { get; set; }
    }
}
