/*
 * Two simple view-model rows for payment screens: paid receipts, and invoices with amounts. Each
 * row keeps its fields behind change-notifying properties. Each also reports selection changes
 * through a callback from its owner and flags negative amounts as Critical. SelectionBeforeFilter
 * is a plain auto-property with no notification. Cleanup drops the callback so the owner is no
 * longer called.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    /// <summary>
    /// Row for one paid receipt: vessel office, client owner, pay date, pay run, customer,
    /// reference, currency, bank and receipt amount.
    /// </summary>
    public class DummyPaidInvoiceEntity : BaseViewModel
    {
        private bool _isSelected;
        private Action _selectionChanged;
        private string _vesselOffice;
        private String _clientOwner;
        private DateTime _payDate;
        private string _payRunNo;
        private string _customer;
        private string _payReferenceNo;
        private string _currency;
        private string _paymentBank;
        private Decimal _receiptAmount;

        /// <summary>
        /// Plain auto-property that raises no change notification and has no effect on IsSelected.
        /// </summary>
        public bool SelectionBeforeFilter { get; set; }

        /// <summary>
        /// The callback runs only when the value actually changes, not when the same value is
        /// assigned again.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        /// <summary>
        /// Critical for any negative receipt amount, otherwise None. It is computed on each read,
        /// and setting ReceiptAmount does not raise a notification for it.
        /// </summary>
        public KPI ReceiptAmountStatus
        {
            get
            {
                if (_receiptAmount < 0)
                {
                    return KPI.Critical;
                }
                return KPI.None;
            }

        }

        public string VesselOffice
        {
            get { return _vesselOffice; }
            set
            {
                Set(() => this.VesselOffice, ref _vesselOffice, value);
            }
        }

        public string ClientOwner
        {
            get { return _clientOwner; }
            set
            {
                Set(() => this.ClientOwner, ref _clientOwner, value);
            }
        }

        public DateTime PayDate
        {
            get { return _payDate; }
            set
            {
                Set(() => this.PayDate, ref _payDate, value);
            }
        }

        public String PayRunNo
        {
            get { return _payRunNo; }
            set
            {
                Set(() => this.PayRunNo, ref _payRunNo, value);
            }
        }

        public string Customer
        {
            get { return _customer; }
            set
            {
                Set(() => this.Customer, ref _customer, value);
            }
        }

        public string PayReferenceNo
        {
            get { return _payReferenceNo; }
            set
            {
                Set(() => this.PayReferenceNo, ref _payReferenceNo, value);
            }
        }

        public string Currency
        {
            get { return _currency; }
            set
            {
                Set(() => this.Currency, ref _currency, value);
            }
        }

        public string PaymentBank
        {
            get { return _paymentBank; }
            set
            {
                Set(() => this.PaymentBank, ref _paymentBank, value);
            }
        }

        public decimal ReceiptAmount
        {
            get { return this._receiptAmount; }
            set
            {
                Set(() => this.ReceiptAmount, ref _receiptAmount, value);
            }
        }

        /// <summary>
        /// The callback may be null; OnSelectionChanged then does nothing.
        /// </summary>
        public DummyPaidInvoiceEntity(Action SelectionChanged)
        {
            _selectionChanged = SelectionChanged;
        }

        private void OnSelectionChanged()
        {
            if (this._selectionChanged != null)
            {
                this._selectionChanged();
            }
        }

        /// <summary>
        /// Nulls the callback before the base cleanup, so later selection changes no longer reach
        /// the owner.
        /// </summary>
        public override void Cleanup()
        {
            _selectionChanged = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// Row for one receivable invoice: customer company id, amount, voucher, invoice number,
    /// invoice date and due date. It uses the same selection-callback pattern as
    /// DummyPaidInvoiceEntity.
    /// </summary>
    public class DummyAccountsReceivablePaymentInvoiceList : BaseViewModel
    {
        private bool _isSelected;
        private Action _selectionChanged;

        private string _customerCoyId;

        private decimal _amount;

        private string _voucherNo;

        private string _invoiceNo;

        private DateTime _invoiceDate;

        private DateTime _dueDate;

        /// <summary>
        /// Plain auto-property with no change notification.
        /// </summary>
        public bool SelectionBeforeFilter { get; set; }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnSelectionChanged();
                }
            }
        }

        public string CustomerCoyId
        {
            get { return _customerCoyId; }
            set
            {
                Set(() => this.CustomerCoyId, ref _customerCoyId, value);
            }
        }

        public decimal Amount
        {
            get { return this._amount; }
            set
            {
                Set(() => this.Amount, ref _amount, value);
            }
        }

        /// <summary>
        /// Critical when the amount is below zero, for example -10, and None for zero or positive
        /// amounts. Changing Amount does not notify bindings of this property.
        /// </summary>
        public KPI AmountStatus
        {
            get
            {
                if (_amount < 0)
                {
                    return KPI.Critical;
                }
                return KPI.None;
            }
        }

        public string VoucherNo
        {
            get { return _voucherNo; }
            set
            {
                Set(() => this.VoucherNo, ref _voucherNo, value);
            }
        }

        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set
            {
                Set(() => this.InvoiceNo, ref _invoiceNo, value);
            }
        }

        public DateTime InvoiceDate
        {
            get { return _invoiceDate; }
            set
            {
                Set(() => this.InvoiceDate, ref _invoiceDate, value);
            }
        }

        public DateTime DueDate
        {
            get { return _dueDate; }
            set
            {
                Set(() => this.DueDate, ref _dueDate, value);
            }
        }

        /// <summary>
        /// Stores the owner's callback, which may be null.
        /// </summary>
        public DummyAccountsReceivablePaymentInvoiceList(Action SelectionChanged)
        {
            _selectionChanged = SelectionChanged;
        }

        private void OnSelectionChanged()
        {
            if (this._selectionChanged != null)
            {
                this._selectionChanged();
            }
        }

        /// <summary>
        /// Drops the callback so the owner is no longer called, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _selectionChanged = null;
            base.Cleanup();
        }
    }
}
