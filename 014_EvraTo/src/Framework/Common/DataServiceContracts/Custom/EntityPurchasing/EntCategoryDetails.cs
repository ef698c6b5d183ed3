namespace EvraTo.Framework.Common.DataServiceContracts.Custom.EntityPurchasing
{
    /// <summary>
    /// Id and name pair for one particulars category.
    /// </summary>
    public class EntCategoryDetails
    {
        /// <summary>
        /// Get the Particulars Id
        /// </summary>
        public string EppId { get; set; }

        /// <summary>
        /// Get the Particulars Name
        /// </summary>
        public string EppName { get; set; }
    }
}
