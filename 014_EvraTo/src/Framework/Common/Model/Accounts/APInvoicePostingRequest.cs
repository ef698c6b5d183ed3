namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// APInvoicePostingRequest class.
    /// </summary>
    public class APInvoicePostingRequest
    {
        /// <summary>
        /// Gets or sets CoyId.
        /// </summary>
        public string CoyId { get; set; }

        /// <summary>
        /// Gets or sets PostingDate.
        /// </summary>
        public DateTime PostingDate { get; set; }

        /// <summary>
        /// Gets or sets VoucherIds.
        /// </summary>
        public List<string> VoucherIds { get; set; }

        /// <summary>
        /// Gets or sets IsApplicableForAccCompanyRate.
        /// </summary>
        public bool IsApplicableForAccCompanyRate { get; set; }
    }
}
