namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// AuthorisationReasonsResponse class.
    /// </summary>
    public class AuthorisationReasonsResponse
    {
        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets VoucherNo.
        /// </summary>
        public string VoucherNo { get; set; }

        /// <summary>
        /// Gets or sets Reason.
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets Comment.
        /// </summary>
        public string Comment { get; set; }
    }
}
