namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Searches entity inventory by part name and maker reference in one company.
    /// </summary>
    public class EntityInventoryRequest
    {
        /// <summary>
        /// Entity -  Accounting Company Id
        /// </summary>
        public string COYId { get; set; }

        /// <summary>
        /// Inventory Part Name
        /// </summary>
        public string PartName { get; set; }
        /// <summary>
        /// Inventory Makers Reference Number.
        /// </summary>
        public string MakerReferenceNumber { get; set; }
    }
}
