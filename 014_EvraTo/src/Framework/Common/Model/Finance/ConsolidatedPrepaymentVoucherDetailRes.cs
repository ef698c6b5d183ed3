using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Result for prepayment vouchers, echoing the request identifiers with the generated vouchers.
    /// </summary>
    public class ConsolidatedPrepaymentVoucherDetailRes
    {
        /// <summary>
        /// Gets or sets the accounting company identifier.
        /// </summary>
        /// <value>
        /// The accounting company identifier.
        /// </value>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the voucher number.
        /// </summary>
        /// <value>
        /// The voucher number.
        /// </value>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Gets or sets the fip identifier.
        /// </summary>
        /// <value>
        /// The fip identifier.
        /// </value>
        public string FipId { get; set; }

        /// <summary>
        /// Gets or sets the ind identifier.
        /// </summary>
        /// <value>
        /// The ind identifier.
        /// </value>
        public string IndId { get; set; }

        /// <summary>
        /// Gets or sets the generated vouchers.
        /// </summary>
        /// <value>
        /// The generated vouchers.
        /// </value>
        public List<GeneralLedgerVoucherDetail> GeneratedVouchers { get; set; }

        /// <summary>
        /// Gets or sets the voucher number list.
        /// </summary>
        /// <value>
        /// The voucher number list.
        /// </value>
        public List<string> VoucherNumList { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the posted date.
        /// </summary>
        /// <value>
        /// The posted date.
        /// </value>
        public DateTime? PostedDate { get; set; }

        /// <summary>
        /// Gets or sets the line coy identifier.
        /// </summary>
        /// <value>
        /// The line coy identifier.
        /// </value>
        public string LineCoyId { get; set; }

        /// <summary>
        /// Gets or sets the ast identifier.
        /// </summary>
        /// <value>
        /// The ast identifier.
        /// </value>
        public string AstId { get; set; }
    }
}
