namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Get component rotation SystemArea request.
    /// </summary>
    public class GetComponentRotationSystemAreasRequest
    {
        /// <summary>
        /// Setting this to true will add the parent data to the list as well
        /// </summary>
        public bool? IsFetchParent { get; set; }

        /// <summary>
        /// Gets or sets the CRS Parent id
        /// </summary>
        public string CrsParentId { get; set; }
    }
}
