namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Map generic report forms to system area request model.
    /// </summary>
    public class MapGenericReportFormsToSystemAreaRequest
    {
        /// <summary>
        /// Gets or sets the map request.
        /// </summary>
        /// <value>The map request.</value>
        public MapReportFormLibraryRequest MapRequest { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [refetch after save].
        /// </summary>
        /// <value><c>true</c> if [refetch after save]; otherwise, <c>false</c>.</value>
        public bool RefetchAfterSave { get; set; }
    }
}
