using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Search report forms library paged request model.
    /// </summary>
    public class SearchReportFormsLibraryPagedRequest
    {
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public ReportFormLibraryRequest Request { get; set; }

        /// <summary>
        /// Gets or sets the page request.
        /// </summary>
        /// <value>The page request.</value>
        public PagedRequest PageRequest { get; set; }
    }
}
