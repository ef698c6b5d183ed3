using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Search generic spare paged request model.
    /// </summary>
    public class SearchGenericSparesPagedRequest
    {
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public GenericSpareSearchRequest Request { get; set; }

        /// <summary>
        /// Gets or sets the page request.
        /// </summary>
        /// <value>The page request.</value>
        public PagedRequest PageRequest { get; set; }

    }
}
