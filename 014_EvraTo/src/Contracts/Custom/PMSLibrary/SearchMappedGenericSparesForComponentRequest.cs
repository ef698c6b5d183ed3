using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Search mapped generic spare for component request model.
    /// </summary>
    public class SearchMappedGenericSparesForComponentRequest
    {
        /// <summary>
        /// Gets or sets the component id.
        /// </summary>
        /// <value>The component id.</value>
        public string ComponentId { get; set; }
        /// <summary>
        /// Gets or sets the page request.
        /// </summary>
        /// <value>The page request.</value>
        public PagedRequest PageRequest { get; set; }

       

    }
}
