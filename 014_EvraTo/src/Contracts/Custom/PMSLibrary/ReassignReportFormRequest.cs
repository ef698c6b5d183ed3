namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Reassign report form request model.
    /// </summary>
    public class ReassignReportFormRequest
    {
        /// <summary>
        /// Gets or sets the report form library details.
        /// </summary>
        /// <value>The report form library details.</value>
        public ReportFormLibrary ReportFormLibraryDetails { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [refetch after save].
        /// </summary>
        /// <value><c>true</c> if [refetch after save]; otherwise, <c>false</c>.</value>
        public bool RefetchAfterSave { get; set; }
    }
}
