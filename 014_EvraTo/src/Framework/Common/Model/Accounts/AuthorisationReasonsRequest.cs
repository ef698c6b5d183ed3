namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;


    /// <summary>
    /// AuthorisationReasonsRequest class.
    /// </summary>
    public class AuthorisationReasonsRequest
    {
        /// <summary>
        /// Gets or sets CompanyIdentifier.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets VoucherNo.
        /// </summary>
        public List<string> VoucherNo { get; set; }
    }
}
