namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselPartDesignDetail
    /// </summary>
    public class VesselPartDesignDetail
    {
        /// <summary>
        /// Gets or Sets VesselPartDesignTypeId
        /// </summary>
        public string VesselPartDesignTypeId { get; set; }

        /// <summary>
        /// Gets or Sets VesselPartDesignTypeDescription
        /// </summary>
        public string VesselPartDesignTypeDescription { get; set; }
    }
}
