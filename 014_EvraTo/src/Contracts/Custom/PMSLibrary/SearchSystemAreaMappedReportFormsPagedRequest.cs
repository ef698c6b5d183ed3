using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Search system area mapped report forms paged request model.
    /// </summary>
    public class SearchSystemAreaMappedReportFormsPagedRequest
    {
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public ReportFormLibraryRequest request { get; set; }

        /// <summary>
        /// Gets or sets the page request.
        /// </summary>
        /// <value>The page request.</value>
        public PagedRequest pageRequest { get; set; }

    }
}
