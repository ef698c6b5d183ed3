namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Report form library model.
    /// </summary>
    public class ReportFormLibrary
    {
        /// <summary>
        /// Gets or sets the form id.
        /// </summary>
        /// <value>The form id.</value>
        public string FormId { get; set; }

        /// <summary>
        /// Gets or sets the PJL id.
        /// </summary>
        /// <value>The PJL id.</value>
        public string PjlId { get; set; }

        /// <summary>
        /// Gets or sets the name of the form.
        /// </summary>
        /// <value>The name of the form.</value>
        public string FormName { get; set; }

        /// <summary>
        /// Gets or sets the PGR id.
        /// </summary>
        /// <value>The PGR id.</value>
        public string PgrId { get; set; }

        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>The count.</value>
        public int Count { get; set; }

        /// <summary>
        /// Gets or sets the name of the system area.
        /// </summary>
        /// <value>The name of the system area.</value>
        public string SystemAreaName { get; set; }

        /// <summary>
        /// Gets or sets the mapped jobs count.
        /// </summary>
        /// <value>The mapped jobs count.</value>
        public int MappedJobsCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is selected system area mapped.
        /// </summary>
        /// <value><c>true</c> if this instance is selected system area mapped; otherwise, <c>false</c>.</value>
        public bool IsSelectedSystemAreaMapped { get; set; }
    }
}
