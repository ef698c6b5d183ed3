namespace EvraTo.Contracts.Custom.Accounts
{
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    /// <summary>
    /// Carries the subject and body for e-mailing one invoice; it has no DataContract attributes.
    /// </summary>
    public class InvoiceEmailRequest
    {
        /// <summary>
        /// Gets or sets the invoice id of the invoice.
        /// </summary>
        public string InvoiceId { get; set; }

        /// <summary>
        /// Gets or sets the email subject text.
        /// </summary>
        public string EmailSubjectText { get; set; }

        /// <summary>
        /// Gets or sets the email body text.
        /// </summary>
        public string EmailBodyText { get; set; }
    }
}
