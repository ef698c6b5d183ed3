namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Contracts.Accounts;

    /// <summary>
    /// Entity classs which will be used to save General Ledger Voucher details
    /// </summary>
    public class GeneralLedgerVoucherDetail
    {
        /// <summary>
        /// Gets or sets sort order number (implicit property)
        /// </summary>
        private decimal? _sortOrderNumber;

        /// <summary>
        /// Gets or sets the record number
        /// </summary>
        public int? RecordNumber { get; set; }

        /// <summary>
        /// Gets or sets the order number (implicit property):
        /// if there is no sort order number, then order number is taken from the record number
        /// else order number is the same as the sort order number
        /// </summary>
        public decimal? SortOrderNumber
        {
            // Reading this property can change the object. If no sort order has been set, the
            // first read copies RecordNumber into the backing field and keeps it there.
            get
            {
                // Only a missing value falls back to RecordNumber. An explicit 0 is a real value
                // and is kept.
                if (!this._sortOrderNumber.HasValue)
                {
                    // This value is now fixed. If RecordNumber changes after this read, the sort
                    // order does not follow it, and it stays at the old number until it is set
                    // again. If RecordNumber is also null, nothing is cached and the next read
                    // tries again. For example, with RecordNumber 3 and no sort order, the first
                    // read returns 3.0 and stores it. If RecordNumber then becomes 5, reads still
                    // return 3.0.
                    this._sortOrderNumber = this.RecordNumber;
                }

                return this._sortOrderNumber;
            }

            // Setting null clears the stored value, so the next read falls back to RecordNumber
            // again.
            set { this._sortOrderNumber = value; }
        }

        /// <summary>
        /// Gets or sets the currency Id
        /// </summary>
        public string CurrencyId { get; set; }

        /// <summary>
        /// Gets or sets the Transaction date
        /// </summary>
        public System.DateTime? TransactionDate { get; set; }

        /// <summary>
        /// Gets or sets the reference
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Gets or sets the remarks
        /// </summary>
        public string Remarks { get; set; }

        /// <summary>
        /// Gets or sets the Amount
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// Gets or sets the amount in euro
        /// </summary>
        public decimal AmountEuro { get; set; }

        /// <summary>
        /// Gets or sets the amount in USD
        /// </summary>
        public decimal AmountUSD { get; set; }

        /// <summary>
        /// Gets or sets the amount in Base currency
        /// </summary>
        public decimal? AmountBase { get; set; }

        /// <summary>
        /// Gets or sets the amount in local currency
        /// In US, this will be the same as Amount Base
        ///  In Singapore/ Shangai, this will be the amount in Local
        /// </summary>
        public decimal? AmountLocal { get; set; }

        /// <summary>
        /// Gets or sets alternate rate
        /// </summary>
        public decimal? AlternateRate { get; set; }

        /// <summary>
        /// Gets or sets the details of the Debit account
        /// </summary>
        public GeneralLedgerVoucherAccount DebitAccount { get; set; }

        /// <summary>
        /// Gets or sets the details of the Credit account
        /// </summary>
        public GeneralLedgerVoucherAccount CreditAccount { get; set; }

        /// <summary>
        /// Gets or sets the voucher number to which this GL Transaction is linked
        /// </summary>
        public string LinkVoucher { get; set; }

        /// <summary>
        /// Gets or sets the linked line type
        /// </summary>
        public string LinkedLineType { get; set; }

        /// <summary>
        /// Gets or sets the linked line
        /// </summary>
        public string LinkedLine { get; set; }

        /// <summary>
        /// Gets or sets the recharge code
        /// </summary>
        public string RechargeCode { get; set; }

        /// <summary>
        /// Gets or sets the recharge type
        /// </summary>
        public string RechargeType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the account has recovery lines or not
        /// </summary>
        public bool HasRecoveryLines { get; set; }

        /// <summary>
        /// Gets or sets the recovery details
        /// </summary>
        public List<GeneralLedgerTransactionDetailRecoveryMain> RecoveryDetails { get; set; }

        /// <summary>
        /// Gets or sets the recovery lines id of the deleted recovery lines.
        /// </summary>
        public List<string> DeletedRecoveryLinesId { get; set; }

        /// <summary>
        /// Gets or sets the SplitDetail.
        /// </summary>
        public GeneralLedgerTransactionSplitDetails SplitDetail { get; set; }

        /// <summary>
        /// Creates a shallow copy of GLT
        /// </summary>
        /// <returns>The copy object</returns>
        public GeneralLedgerVoucherDetail ShallowCopy()
        {
            // The instance created here is replaced on the next line. The copy actually comes from
            // MemberwiseClone.
            GeneralLedgerVoucherDetail glt = new GeneralLedgerVoucherDetail();
            // MemberwiseClone copies every field, including the private sort order field, so the
            // copy keeps its cached sort order. Reference fields still point to the same objects
            // as the original. That includes RecoveryDetails and DeletedRecoveryLinesId, so
            // changes to those lists affect both instances.
            glt = (GeneralLedgerVoucherDetail)this.MemberwiseClone();

            // After the memberwise copy, the copy's account is the same reference as
            // this.CreditAccount. Checking either one gives the same result, and a non-null value
            // is replaced with its own clone so the two instances stop sharing it.
            if (glt.CreditAccount != null)
            {
                glt.CreditAccount = this.CreditAccount.Clone();
            }

            // The debit account is handled the same way as the credit account, so editing the
            // copy's debit account leaves the original unchanged.
            if (glt.DebitAccount != null)
            {
                glt.DebitAccount = this.DebitAccount.Clone();
            }

            // The split detail is replaced with a clone so the copy does not share it with the
            // original. A null split detail stays null in the copy.
            if (this.SplitDetail != null)
            {
                var sdetail = new GeneralLedgerTransactionSplitDetails();
                sdetail = this.SplitDetail.Clone();
                glt.SplitDetail = sdetail;
            }

            // The copy owns its own debit account, credit account and split detail. Every other
            // reference-typed member is still shared with the original.
            return glt;
        }

        /// <summary>
        /// These members are declared after ShallowCopy, but MemberwiseClone copies them like any
        /// other field.
        /// </summary>
        public string PaynoteNumber { get; set; }

        public string GltOrder { get; set; }

        public string CmpId { get; set; }

        public string OrderLineId { get; set; }

        public decimal? OrderLineUnitPrice { get; set; }

        /// <summary>
        /// The quantity here is an int, while the sales invoice line types hold quantity as a
        /// double.
        /// </summary>
        public int? Quantity { get; set; }

        public string VoyageCode { get; set; }

        public decimal? RecoveryTotal { get; set; }

        public string ParentCoyId { get; set; }

        public string ParentVoucher { get; set; }
    }
}
