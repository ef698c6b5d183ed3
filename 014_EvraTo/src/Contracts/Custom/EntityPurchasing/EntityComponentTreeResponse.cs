namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// One tree node; ParentEppId links it to its parent.
    /// </summary>
    public class EntityComponentTreeResponse
    {
        /// <summary>
        /// Entity Component Id
        /// </summary>
        public string EppId { get; set; }

        /// <summary>
        /// Accounting Company Id
        /// </summary>
        public string AccountingCompayId { get; set; }

        /// <summary>
        /// Entity Component Name
        /// </summary>
        public string EppName { get; set; }

        /// <summary>
        /// Entity Component Parent Id
        /// </summary>
        public string ParentEppId { get; set; }
    }
}
