namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;


    /// <summary>
    /// AccountCodeDescriptionRequest class.
    /// </summary>
    public class AccountCodeDescriptionRequest
    {
        /// <summary>
        /// Gets or sets CompanyIdentifier.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets AccountCodes.
        /// </summary>
        public List<string> AccountCodes { get; set; }

        /// <summary>
        /// Gets or sets ChartHeaderId.
        /// </summary>
        public string ChartHeaderId { get; set; }
    }
}
