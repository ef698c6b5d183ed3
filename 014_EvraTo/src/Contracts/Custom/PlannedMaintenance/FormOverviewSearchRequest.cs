namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request parameter to fetch form overview search
    /// </summary>
    public class FormOverviewSearchRequest
    {
        /// <summary>
        /// Gets or sets the Form Name
        /// </summary>
        public string FormName { get; set; }

        /// <summary>
        /// Gets or sets the VesselId
        /// </summary>
        public string VesselId { get; set; }
    }
}
