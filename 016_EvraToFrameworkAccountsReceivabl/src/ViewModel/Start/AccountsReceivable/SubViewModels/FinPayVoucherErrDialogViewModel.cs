/*
 * Shows a list of invoices, each given a message saying the chosen receipt date falls before its
 * invoice date. Refresh reads the invoices and the receipt date from a string-keyed dictionary,
 * copies each invoice into a new detail view model, then stamps every item with a message naming
 * both dates. Cleanup releases and nulls the collection, so Refresh must not run after it.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.SubViewModels
{
    public class FinPayVoucherErrDialogViewModel : BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<SalesInvoiceDetailViewModel> _invoices;
        /// <summary>
        /// Stays at default(DateTime) when the parameter has no "DateTo" entry, and the message
        /// then shows that default date.
        /// </summary>
        private DateTime _receiptDate;

        public SpecialisedObservableCollection<SalesInvoiceDetailViewModel> Invoices
        {
            get
            {
                return _invoices;
            }
            set
            {
                Set(() => Invoices, ref _invoices, value);
            }
        }


        public FinPayVoucherErrDialogViewModel()
            : base("Summary", "Summary")
        {
            _invoices = new SpecialisedObservableCollection<SalesInvoiceDetailViewModel>();
        }

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    if (dict.ContainsKey(nameof(Invoices)))
                    {
                        // Each item is rebuilt from a new contract holding only voucher number,
                        // invoice date, invoice number and customer, rather than reusing the
                        // passed view model.
                        var invoiceDetails = dict[nameof(Invoices)] as List<SalesInvoiceDetailViewModel>;

                        foreach (var invoice in invoiceDetails)
                        {
                            var item = new SalesInvoiceDetailViewModel(
                                new DataServices.Shared.Contracts.Accounts.SalesLedgerInvoiceDetail
                                {
                                    VoucherNumber = invoice.VoucherNumber,
                                    InvoiceDate = invoice.InvoiceDate,
                                    InvoiceNumber = invoice.InvoiceNumber,
                                    Customer = invoice.Customer
                                }, NavigationContext, null, false, false
                            );

                            // Items are appended, so a repeated Refresh adds to the earlier items
                            // instead of replacing them.
                            Invoices.Add(item);
                        }
                    }

                    if (dict.ContainsKey("DateTo"))
                    {
                        _receiptDate = (DateTime)dict["DateTo"];
                    }

                    // Runs after both keys are read because the message needs the receipt date,
                    // and it covers every item in Invoices, including items from earlier
                    // refreshes.
                    SetErrorMessageForInvoice();
                }
            }
            base.Refresh(parameter);
        }

        private void SetErrorMessageForInvoice()
        {
            foreach (var x in Invoices)
            {
                // .Value requires every invoice date to be set, and both dates follow the current
                // culture's short date pattern.
                x.ErrorMessage = string.Format("Receipt date selected {0} is before invoice date {1}", _receiptDate.ToShortDateString(),
                    x.InvoiceDate.Value.Date.ToShortDateString());
            }
        }

        public override void Cleanup()
        {
            if (_invoices != null)
            {
                _invoices.Cleanup();
                // Nulling the field makes a second Cleanup call skip the collection.
                _invoices = null;
            }
            base.Cleanup();
        }
    }
}
