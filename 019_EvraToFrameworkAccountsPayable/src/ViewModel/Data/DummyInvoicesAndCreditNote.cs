/*
 * Holds supplier, invoice and credit note values as plain bindable properties with no logic of
 * their own. Every setter hands its backing field by reference to the inherited Set helper,
 * together with an expression naming the property, so the helper decides what happens on
 * assignment. Nothing is computed or checked here. A new instance starts with all strings null,
 * Amount at zero and both dates at DateTime.MinValue until callers assign them.
 */
namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    using System;
    using EvraTo.Framework.Common.ViewModel;

    public class DummyInvoicesAndCreditNote : BaseViewModel
    {
        /// <summary>
        /// Backing fields are written only through Set in the setters below, so changing them
        /// directly would skip whatever the helper does on assignment.
        /// </summary>
        private string _supplier;
        private string _supplierId;
        private string _currency;
        private decimal _amount;
        private string _voucherNumber;
        private string _invoiceNumber;
        private DateTime _invoiceDate;
        private string _status;
        private string _creditNoteNumber;
        private string _linkToInvoiceNumber;
        private DateTime _creditNoteDate;
        public string Supplier
        {
            get { return _supplier; }
            // The property is named by a lambda rather than a string, so renaming it keeps the
            // name passed to Set in step.
            set { Set(() => Supplier, ref _supplier, value); }
        }

        public string SupplierId
        {
            get { return _supplierId; }
            set { Set(() => SupplierId, ref _supplierId, value); }
        }

        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        /// <summary>
        /// Decimal is the same type as decimal, so this matches the _amount field exactly.
        /// </summary>
        public Decimal Amount
        {
            get { return _amount; }
            set { Set(() => Amount, ref _amount, value); }
        }

        public string VoucherNumber
        {
            get { return _voucherNumber; }
            set { Set(() => VoucherNumber, ref _voucherNumber, value); }
        }

        public string InvoiceNumber
        {
            get { return _invoiceNumber; }
            set { Set(() => InvoiceNumber, ref _invoiceNumber, value); }
        }

        /// <summary>
        /// Being a value type, InvoiceDate is never null; an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime InvoiceDate
        {
            get { return _invoiceDate; }
            set { Set(() => InvoiceDate, ref _invoiceDate, value); }
        }

        public string Status
        {
            get { return _status; }
            set { Set(() => Status, ref _status, value); }
        }

        public string CreditNoteNumber
        {
            get { return _creditNoteNumber; }
            set { Set(() => CreditNoteNumber, ref _creditNoteNumber, value); }
        }

        public string LinkToInvoiceNumber
        {
            get { return _linkToInvoiceNumber; }
            set { Set(() => LinkToInvoiceNumber, ref _linkToInvoiceNumber, value); }
        }

        public DateTime CreditNoteDate
        {
            get { return _creditNoteDate; }
            set { Set(() => CreditNoteDate, ref _creditNoteDate, value); }
        }

        /// <summary>
        /// Assigns nothing, so every property keeps its type default until set.
        /// </summary>
        public DummyInvoicesAndCreditNote()
        {
        }
    }
}
