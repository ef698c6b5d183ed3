/*
 * Holds one customer's invoice rows as an editable collection and keeps totals for the selected
 * rows. Selection changes call back to the owner through the action given at construction, and
 * every row validation recomputes the totals. CalculateTotals shows received and outstanding sums
 * only when all selected rows share one currency, and clears them otherwise. Validate checks the
 * selected rows before finalising: rows in a currency other than the reference one raise a warning
 * dialog and return false. The select-all flag is written from the UI through its property and
 * from the rows through the backing field, with the notification raised by hand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Unpaid
{
    public class CustomerInvoiceDetailsViewModel : BaseEditableCollection<SalesInvoiceDetailViewModel>
    {
        #region Members

        /// <summary>
        /// Customer type of the first selected row. Validate sets it when it is null, and it is
        /// cleared whenever no row is selected.
        /// </summary>
        private string _selectedType;
        /// <summary>
        /// Common currency of the selected rows, or null when none or several currencies are
        /// selected. CalculateTotals writes the field directly and raises the notification itself
        /// at the end.
        /// </summary>
        private string _selectedCurrency;
        private int _selectedInvoicesCount;
        private bool _isSelectAll;
        private decimal? _selectedReceivedTotal;
        private decimal? _selectedOutStandingTotal;
        /// <summary>
        /// Owner callback run whenever the base class reports a change in the selected items.
        /// Cleanup releases it.
        /// </summary>
        private Action _onSelected;
        #endregion

        #region Properties
        public string SelectedCurrency
        {
            get => _selectedCurrency;
            set => Set(() => SelectedCurrency, ref _selectedCurrency, value);
        }

        public int SelectedInvoicesCount
        {
            get => _selectedInvoicesCount;
            set => Set(() => SelectedInvoicesCount, ref _selectedInvoicesCount, value);
        }

        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                // Only a real change is passed on to the rows, so setting the same value again
                // does nothing.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                    OnSelectAllChanged(value);
            }
        }

        public decimal? SelectedReceivedTotal
        {
            get => _selectedReceivedTotal;
            set => Set(() => SelectedReceivedTotal, ref _selectedReceivedTotal, value);
        }

        public decimal? SelectedOutStandingTotal
        {
            get => _selectedOutStandingTotal;
            set => Set(() => SelectedOutStandingTotal, ref _selectedOutStandingTotal, value);
        }

        #endregion

        #region Constructor      

        public CustomerInvoiceDetailsViewModel(INavigationContext context, Action selectionChangeAction)
            : base(context)
        {
            _onSelected = selectionChangeAction;
        }
        #endregion

        #region Event Handler

        public void OnSelectAllChanged(bool selectedAll)
        {
            // ToList takes a snapshot of the filtered rows, so only rows visible after filtering
            // are toggled.
            FilteredList.ToList().ForEach(i => i.OnSelectionForAll(selectedAll));
            _isSelectAll = selectedAll;
        }

        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            // The owner is told about the change before the base class handles it.
            _onSelected?.Invoke();
            base.OnSelectedItemsChanged(items);
        }

        //Keeps the master check box in sync with the child items, e.g. after a filter is applied to the list.
        public void OnSelectAllChangedInternally(bool selectedAll)
        {
            // Writes the field directly so the rows are not toggled again, then raises the
            // notification so the bound check box updates.
            _isSelectAll = selectedAll;
            RaisePropertyChanged(() => IsSelectAll);
        }

        #endregion

        #region Public Methods
        public void CalculateTotals()
        {
            // Cleared first so the currency is worked out again from the current selection on
            // every call.
            _selectedCurrency = null;
            if (FilteredList is not null && FilteredList.Any())
            {
                // Totals cover only the selected rows among the filtered ones.
                var allSelectedInvoices = FilteredList.Where(s => s.IsSelected).ToList();
                SelectedReceivedTotal = allSelectedInvoices.Sum(s => s.ReceivedAmount);
                SelectedOutStandingTotal = allSelectedInvoices.Sum(s => s.OutstandingAmount);
                SelectedInvoicesCount = allSelectedInvoices.Count();

                // Example: selected rows in USD, USD and EUR give two distinct currencies, so the
                // currency stays null and the totals are cleared below. If all three rows are in
                // USD, the currency becomes USD.
                if (_selectedCurrency is null && allSelectedInvoices.Select(x => x.CurrencyID).Distinct().Count() == 1)
                    _selectedCurrency = allSelectedInvoices.First().CurrencyID;

                // With nothing selected there are no currencies, and the customer type is reset as
                // well.
                if (SelectedInvoicesCount == 0)
                {
                    _selectedCurrency = null;
                    _selectedType = null;
                }

                // Totals are shown only for a single currency and are hidden when several are
                // mixed.
                if (_selectedCurrency is null)
                {
                    SelectedReceivedTotal = null;
                    SelectedOutStandingTotal = null;
                }

                // True only when every filtered row is selected. The notification for this flag is
                // raised at the end, together with the one for the currency.
                _isSelectAll = FilteredList.All(s => s.IsSelected);
            }
            else
            {
                // With no rows at all, the totals and the count are reset.
                SelectedReceivedTotal = null;
                SelectedOutStandingTotal = null;
                SelectedInvoicesCount = 0;
                _isSelectAll = false;
            }
            RaisePropertyChanged(() => SelectedCurrency);
            RaisePropertyChanged(() => IsSelectAll);
        }
        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        protected override bool ValidateItem(SalesInvoiceDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // Totals are refreshed on every row validation, before the result is decided.
            CalculateTotals();
            // A row passes only if it is selected, passes its own validation, and has an entered
            // received amount above zero.
            return (item.IsSelected && item.Validate() && item.ReceivedAmountEntered.HasValue && item.ReceivedAmountEntered.Value > 0);
        }
        protected override void Cancel(SalesInvoiceDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // On cancel, a missing entered amount is restored from ReceivedAmount, with a negative
            // value made positive: -150 becomes 150, and 200 stays 200.
            int multipliyValueToPayable = -1;
            if (!item.ReceivedAmountEntered.HasValue)
                item.ReceivedAmountEntered = (item.ReceivedAmount < 0) ? item.ReceivedAmount * multipliyValueToPayable : item.ReceivedAmount;
        }

        //Invoked only to Validate/Send details of a customer before finalising
        public bool Validate()
        {
            var isValid = false;
            // Turned into an array so the selected rows are filtered once and reused for the
            // checks below.
            var selectedInvoices = FilteredList.Where(fl => fl.IsSelected).ToArray();
            if (!selectedInvoices.Any())
            {
                SelectedCurrency = null;
                _selectedType = null;
                _isSelectAll = false;
            }
            else
            {
                // If no reference is set yet, the first selected row's currency and customer type
                // become the reference.
                if (SelectedCurrency is null)
                {
                    SelectedCurrency = selectedInvoices.First().CurrencyID;
                }
                if (_selectedType is null)
                {
                    _selectedType = selectedInvoices.First().CustomerType;
                }

                StringBuilder warningMessage = new();
                var hasError = false;
                // Any selected row in another currency fails the check. Example: the reference is
                // GBP and one row is EUR, so an error is raised and the currency is cleared.
                var diffCurrencyItems = selectedInvoices.Where(i => i.CurrencyID != SelectedCurrency).ToList();
                if (diffCurrencyItems.Any())
                {
                    warningMessage.Append(Messages.CannotFinaliseDiffCurrPaymentMessage);
                    hasError = true;
                    SelectedCurrency = null;
                }
                if (hasError)
                {
                    // The warning is shown to the user, and the result stays false.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, warningMessage.ToString());
                }
                else
                {
                    isValid = true;
                }
            }
            // Totals are recomputed after the checks, which also resets the currency from the
            // current selection.
            CalculateTotals();
            return isValid;
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Clears the totals and drops the owner callback before the base class cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            SelectedCurrency = null;
            SelectedReceivedTotal = null;
            SelectedOutStandingTotal = null;
            SelectedInvoicesCount = 0;
            if (_onSelected is not null)
            {
                _onSelected = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
