namespace EvraTo.Contracts.Custom.Inspections
{
    /// <summary>
    /// InspectionSystemAreaResponse
    /// </summary>
    public class InspectionSystemAreaResponse
    {
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the NtyId.
        /// </summary>
        public string NtyId { get; set; }
    }
}
