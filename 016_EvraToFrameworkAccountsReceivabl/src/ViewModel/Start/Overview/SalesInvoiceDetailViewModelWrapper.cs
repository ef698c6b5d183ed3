/*
 * Extends the sales invoice detail view model with the values a search result row needs: status
 * text, company id, a credit-note reversal flag and a signed display amount. The owning collection
 * sets all of these after construction. The main constructor copies the ledger fields from a
 * SalesInvoiceDetail into a new SalesLedgerInvoiceDetail for the base class. The computed
 * properties build a one-line notes preview from the base InvoiceNotes and an overdue
 * classification from DueDate. That classification compares DueDate with today's date and the
 * global accounts payable overdue threshold.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.Overview
{
    using System;

    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.DataServices.Shared.Contracts.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.AccountsReceivable.Model;
    using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Accounts;
    using EvraTo.Framework.Common.Module;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Helpers;
    using EvraTo.Framework.Common.Model.VesselDetails;

    public class SalesInvoiceDetailViewModelWrapper : SalesInvoiceDetailViewModel
    {
        private string _invoiceStatusDescription;

        private string _accountingCompanyId;

        private bool _isInvoiceReversedByCreditNote;

        /// <summary>
        /// Starts at zero and stays zero for invoices without an Amount.
        /// </summary>
        private decimal _displayAmount;

        public string InvoiceStatusDescription
        {
            get
            {
                return this._invoiceStatusDescription;
            }

            set
            {
                this.Set(() => this.InvoiceStatusDescription, ref this._invoiceStatusDescription, value);
            }
        }

        public string AccountingCompanyId
        {
            get
            {
                return this._accountingCompanyId;
            }

            set
            {
                this.Set(() => this.AccountingCompanyId, ref this._accountingCompanyId, value);
            }
        }

        public bool IsInvoiceReversedByCreditNote
        {
            get
            {
                return this._isInvoiceReversedByCreditNote;
            }

            set
            {
                this.Set(() => this.IsInvoiceReversedByCreditNote, ref this._isInvoiceReversedByCreditNote, value);
            }
        }

        /// <summary>
        /// Strips leading CR and LF characters and writes the trimmed text back into InvoiceNotes,
        /// then cuts at the first LF. Example: "\r\nLine one\r\nLine two" becomes "Line one\r\nLine
        /// two". The LF is at index 9, so the first 8 characters plus "..." give "Line one...".
        /// Notes without an LF, or with one at index 0 or 1, come back whole; null notes give null.
        /// </summary>
        public string InvoiceNotesTrimWrapper
        {
            get
            {
                if (this.InvoiceNotes != null)
                {
                    while (this.InvoiceNotes.Length > 0 && (this.InvoiceNotes[0] == '\n' || this.InvoiceNotes[0] == '\r'))
                    {
                        // TrimStart removes every repeat of that one character, and the loop moves
                        // on to the other, so "\n\r\nText" ends as "Text".
                        this.InvoiceNotes = this.InvoiceNotes.TrimStart(this.InvoiceNotes[0]);
                    }

                    string output = null;
                    var cutIndex = this.InvoiceNotes.IndexOf('\n');
                    if (cutIndex > 1)
                    {
                        output = this.InvoiceNotes.Substring(0, cutIndex - 1) + "...";
                    }

                    return output ?? this.InvoiceNotes;
                }

                return null;
            }
        }

        public CalloutViewModel<string, CompanyEntityDetails> CustomerDetail { get; private set; }

        #region "Design Constructor"
        /// <summary>
        /// Design-time constructor; it sets nothing itself.
        /// </summary>
        public SalesInvoiceDetailViewModelWrapper()
        {

        }

        #endregion

        /// <summary>
        /// A row of the sales invoice search: the invoice's ledger fields are taken from the
        /// search result.
        /// </summary>
        public SalesInvoiceDetailViewModelWrapper(INavigationContext navigationContext, SalesInvoiceDetail entity)
            : base(new SalesLedgerInvoiceDetail
            {
                Amount = entity.Amount,
                CurrencyID = entity.CurrencyId,
                CustomerId = entity.CustomerId,
                DueDate = entity.DueDate,
                InvoiceDate = entity.InvoiceDate,
                InvoiceNotes = entity.InvoiceNotes,
                InvoiceNumber = entity.InvoiceNumber,
                VoucherNumber = entity.VoucherNumber
            }, navigationContext, null, false, false)
        {
        }

        /// <summary>
        /// Compares calendar dates only, as days = DueDate minus today. With a threshold of 5, a
        /// due date yesterday (-1) is Overdue. Due today (0) or in 3 days is NearingOverdue, and
        /// due in 10 days is None. A null DueDate always gives None.
        /// </summary>
        public KPI OverDueStatus
        {
            get
            {
                if (this.DueDate != null)
                {
                    if (this.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days < 0)
                    {
                        return KPI.Overdue;
                    }

                    if (this.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days
                        <= this.VMService.ModuleService.GlobalSettings.AccountPayableOverdueThreshold
                        && this.DueDate.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
                    {
                        return KPI.NearingOverdue;
                    }
                }

                return KPI.None;
            }
        }

        /// <summary>
        /// Both messages receive today minus DueDate in days. An invoice 4 days late passes 4,
        /// while one due in 3 days passes -3. Any other KPI value gives null.
        /// </summary>
        public string OverDueStatusDescription
        {
            get
            {
                if (this.OverDueStatus == KPI.Overdue)
                {
                    return
                        string.Format(
                            Messages.AlreadyOverDueMessage(
                                DateTime.Now.Date.Subtract(this.DueDate.Value.Date).Days));
                }
                else if (this.OverDueStatus == KPI.NearingOverdue)
                {
                    return
                        string.Format(
                            Messages.InOverDueRangeMessage(
                                DateTime.Now.Date.Subtract(this.DueDate.Value.Date).Days));
                }

                return null;
            }
        }

        /// <summary>
        /// Gets or sets the display amount.
        /// </summary>
        public decimal DisplayAmount
        {
            get
            {
                return this._displayAmount;
            }

            set
            {
                this.Set(() => this.DisplayAmount, ref this._displayAmount, value);
            }
        }

        /// <summary>
        /// Cleans up CustomerDetail and clears it, when present, before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this.CustomerDetail != null)
            {
                this.CustomerDetail.Cleanup();
                this.CustomerDetail = null;
            }

            base.Cleanup();
        }
    }
}
