namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    /// <summary>
    /// Entity matched when searching catalogue mappings.
    /// </summary>
    public class EntCatalogueMapSearchResponse
    {
        /// <summary>
        /// Entity Name
        /// </summary>
        public string EntityName { get; set; }

        /// <summary>
        /// Entity Id
        /// </summary>
        public string CoyId { get; set; }
    }
}
