namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// AccountDetails class.
    /// </summary>
    public class AccountDetails
    {
        /// <summary>
        /// Gets or sets AccountId.
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// Gets or sets AccountDesc.
        /// </summary>
        public string AccountDesc { get; set; }
    }
}
