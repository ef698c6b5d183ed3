using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// SeafarerRecoveriesPagedSearchRequest.
    /// </summary>
    public class SeafarerRecoveriesPagedSearchRequest
    {
        /// <summary>
        /// Gets or sets the value of SearchRequest.
        /// </summary>
        public SeafarerRecoveriesSearchRequest SearchRequest { get; set; }

        /// <summary>
        /// Gets or sets the value of PagedRequest.
        /// </summary>
        public PagedRequest PagedRequest { get; set; }
    }
}
