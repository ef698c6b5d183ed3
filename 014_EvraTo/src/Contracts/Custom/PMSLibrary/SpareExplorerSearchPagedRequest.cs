using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Spare explorer search paged request model.
    /// </summary>
    public class SpareExplorerSearchPagedRequest
    {
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public SpareExplorerSearchRequest Request { get; set; }

        /// <summary>
        /// Gets or sets the paged request.
        /// </summary>
        /// <value>The paged request.</value>
        public PagedRequest PagedRequest { get; set; }
    }
}
