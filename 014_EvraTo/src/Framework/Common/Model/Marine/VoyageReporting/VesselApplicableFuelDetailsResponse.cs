namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Vessel applicable fuel details response
    /// </summary>
    public class VesselApplicableFuelDetailsResponse
    {
        /// <summary>
        /// Vessel identifier
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel lookup identifier representing the unique fuel type  applicable for the vessel
        /// </summary>
        public string VlkId { get; set; }

        /// <summary>
        /// POS lookup identifier representing the unique fuel type attribute
        /// </summary>
        public string PlkId { get; set; }

        /// <summary>
        /// Fuel type applicable for the vessel
        /// </summary>
        public string VlkLookupCode { get; set; }

        /// <summary>
        /// POS fuel type short name
        /// </summary>
        public string PlkName { get; set; }

        /// <summary>
        /// POS fuel long description
        /// </summary>
        public string PlkDescription { get; set; }

        /// <summary>
        /// POS fuel type sort index
        /// </summary>
        public int? PlkSortIndex { get; set; }
    }
}
