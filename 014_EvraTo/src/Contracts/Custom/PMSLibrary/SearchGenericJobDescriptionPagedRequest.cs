using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic job description search paged request model.
    /// </summary>
    public class SearchGenericJobDescriptionPagedRequest
    {
        /// <summary>
        /// Gets or sets the request.
        /// </summary>
        /// <value>The request.</value>
        public GenericJobDescriptionRequest Request { get; set; }
        /// <summary>
        /// Gets or sets the page request.
        /// </summary>
        /// <value>The page request.</value>
        public PagedRequest PageRequest { get; set; }
    }
}
