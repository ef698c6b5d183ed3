namespace EvraTo.Framework.Common.Model.Accounts
{
    /// <summary>
    /// AccCompanyApplicableRateRes class.
    /// </summary>
    public class AccCompanyApplicableRateRes
    {
        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets IsAccCompanyRateApplicable.
        /// </summary>
        public bool? IsAccCompanyRateApplicable { get; set; }
    }
}
