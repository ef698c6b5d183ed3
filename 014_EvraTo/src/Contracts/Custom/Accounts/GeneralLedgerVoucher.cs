namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    /// <summary>
    /// Entity class which will be used to save General Ledger Voucher
    /// </summary>
    public class GeneralLedgerVoucher
    {
        /// <summary>
        /// Gets or sets the Accounting Company Id
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Gets or sets the Master Chart Id
        /// </summary>
        public string ChartHeaderId { get; set; }

        /// <summary>
        /// Gets or sets the Voucher Number
        /// </summary>
        public string VoucherNumber { get; set; }

        /// <summary>
        /// Gets or sets the Pay run Number
        /// </summary>
        public string PayrunNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the voucher is open
        /// </summary>
        public bool IsOpen { get; set; }

        /// <summary>
        /// Gets or sets the Voucher Status
        /// </summary>
        public GLVoucherStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the voucher details
        /// </summary>
        public List<GeneralLedgerVoucherDetail> Details { get; set; }

        /// <summary>
        /// Gets or sets the type of the voucher
        /// </summary>
        public JournalType VoucherType { get; set; }

        /// <summary> Gets or sets the reason for rejection </summary>
        public string RejectionReason { get; set; }

        /// <summary>
        /// Gets or sets the Id of user performing the data import
        /// </summary>
        public string UserIDForImport { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is first approval.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is first approval; otherwise, <c>false</c>.
        /// </value>
        public bool IsFirstApproval { get; set; }

        /// <summary>
        /// Gets or sets the validation message.
        /// </summary>
        /// <value>
        /// The validation message.
        /// </value>
        public string ValidationMessage { get; set; }

        /// <summary>
        /// Gets or sets the voucher this voucher was copied from.
        /// </summary>
        public string CopiedFromVoucher { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the voucher is prepayment voucher or invoice voucher
        /// when true will update INH_PREPAY_STATUS Column accordingly
        /// </summary>
        public bool IsPrepaymentVoucher { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the voucher is suspense recovery voucher or not
        /// </summary>
        public bool IsSuspenseRecoveryVoucher { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the voucher is Reverse suspense recovery voucher or not
        /// </summary>
        public bool IsReverseSuspenseRecoveryVoucher { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether voucher is inter coy transaction.
        /// </summary>
        /// <value>
        /// If inter coy transaction then true otherwise false.
        /// </value>
        public string CoyIdInterVessel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is child voucher.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is child voucher; otherwise, <c>false</c>.
        /// </value>
        public bool IsChildVoucher { get; set; }

        /// <summary>
        /// The vessel and prepayment members have no comments of their own. Like the other strings,
        /// they are null unless a caller assigns them.
        /// </summary>
        public string WELNERENVesselName { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// Holds the prepayment account id as a plain string. The shown code does not tie it to
        /// IsPrepaymentVoucher.
        /// </summary>
        public string PrepaymentAccId { get; set; }

        /// <summary>
        /// Gets or sets the Id of the GL Transaction for which to be cost centre transfer.
        /// </summary>
        public string MapGLtId { get; set; }
    }
}
