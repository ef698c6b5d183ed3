namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Report form library request model.
    /// </summary>
    public class ReportFormLibraryRequest
    {
        /// <summary>
        /// Gets or sets the top system area id.
        /// </summary>
        /// <value>The top system area id.</value>
        public string TopSystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the name of the form.
        /// </summary>
        /// <value>The name of the form.</value>
        public string FormName { get; set; }

        /// <summary>
        /// Gets or sets the system area id.
        /// </summary>
        /// <value>The system area id.</value>
        public string SystemAreaId { get; set; }
    }
}
