namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// PurchattributeLookupEntityDetails class.
    /// </summary>
    public class PurchattributeLookupEntityDetails
    {
        /// <summary>
        /// Gets or sets PatDescription.
        /// </summary>
        public string PatDescription { get; set; }
    }
}
