/*
 * Backs a grid of sales invoice rows picked for a consolidated customer receipt. It keeps running
 * totals, a shared currency and a select-all flag in step with each row's IsSelected. Row edits go
 * through ValidateItem, which recalculates the totals before accepting the row, and Validate
 * checks the whole selection and raises an alert when currencies differ. Several methods write
 * backing fields directly and raise notifications once at the end, so only the IsSelectAll setter
 * pushes selection onto every filtered row. A callback passed at construction runs on each
 * selection change until Cleanup drops it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.Model;
using Telerik.Windows.Data;
using EvraTo.DataServices.Shared.Contracts;
using System.Text;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class AccReceivableConsolidatedCustInvCollection : BaseEditableCollection<SalesInvoiceDetailViewModel>
    {
        private string _selectedType;
        private string _selectedCurrency;
        private int _selectedInvoicesCount;
        private bool _isSelectAll;
        private decimal? _selectedReceivedTotal;
        private decimal? _selectedOutStandingTotal;
        /// <summary>
        /// Callback supplied by the owner, run on each selection change and released in Cleanup.
        /// </summary>
        private Action _onSelected;

        public string SelectedCurrency
        {
            get { return _selectedCurrency; }
            set { Set(() => SelectedCurrency, ref _selectedCurrency, value); }
        }

        /// <summary>
        /// Stores the number of selected invoices
        /// </summary>
        public int SelectedInvoicesCount
        {
            get { return _selectedInvoicesCount; }
            set { Set(() => SelectedInvoicesCount, ref _selectedInvoicesCount, value); }
        }

        /// <summary>
        /// Gets or sets if all the invoices were selected.
        /// </summary>
        public bool IsSelectAll
        {
            get { return _isSelectAll; }
            set
            {
                // Rows are updated only when Set reports a change, so assigning the current value
                // leaves every row's selection as it is.
                if (Set(() => IsSelectAll, ref _isSelectAll, value))
                {
                    OnSelectAllChanged(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets process invoice received total of selected invoices
        /// </summary>
        public decimal? SelectedReceivedTotal
        {
            get { return _selectedReceivedTotal; }
            set { Set(() => SelectedReceivedTotal, ref _selectedReceivedTotal, value); }
        }

        /// <summary>
        /// Gets or sets process invoice outstanding amount total of selected invoices
        /// </summary>
        public decimal? SelectedOutStandingTotal
        {
            get { return _selectedOutStandingTotal; }
            set { Set(() => SelectedOutStandingTotal, ref _selectedOutStandingTotal, value); }
        }

        public AccReceivableConsolidatedCustInvCollection(INavigationContext context, Action selectionChangeAction) : base(context)
        {
            this._onSelected = selectionChangeAction;
        }

        public void OnSelectAllChanged(bool selectedAll)
        {
            // Only rows in the filtered view are touched; rows hidden by the filter keep their
            // selection.
            FilteredList.ToList().ForEach(i => i.OnSelectionForAll(selectedAll));
            _isSelectAll = selectedAll;
        }

        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            if(_onSelected != null)
            {
                // The owner's callback runs before the base class handles the new selection.
                _onSelected();
            }
            
            base.OnSelectedItemsChanged(items);
        }

        /// <summary>
        /// Updates the All checkbox status
        /// Invokes only when select All/Deselect All is invoked in the grid header
        /// </summary>
        /// <param name="selectedAll"></param>
        public void OnSelectAllChangedInternally(bool selectedAll)
        {           
            // Writes the field instead of the property, so the header checkbox refreshes without
            // pushing the selection back onto every row.
            _isSelectAll = selectedAll;
            RaisePropertyChanged(() => IsSelectAll);
        }

        /// <summary>
        /// Refreshes and calculates the selected totals
        /// </summary>
        public void CalculateTotals()
        {
            // Cleared first so that a currency is set only when the selection has exactly one.
            _selectedCurrency = null;

            if (FilteredList != null && FilteredList.Any())
            {
                var selectedItems = FilteredList.Where(s => s.IsSelected).ToList();
                
                SelectedReceivedTotal = selectedItems.Sum(s => s.ReceivedAmount);
                SelectedOutStandingTotal = selectedItems.Sum(s => s.OutstandingAmount);
                SelectedInvoicesCount = selectedItems.Count();

                // For example, two USD rows give one distinct value, so the currency becomes USD;
                // one USD row and one EUR row give two, so it stays null.
                if (selectedItems.Select(x => x.CurrencyID).Distinct().Count() == 1)
                {
                    _selectedCurrency = selectedItems.First().CurrencyID;
                }

                // With nothing selected the distinct count is zero, so the currency is already
                // null; this also clears the customer type that Validate stores.
                if (SelectedInvoicesCount == 0)
                {
                    _selectedCurrency = null;
                    _selectedType = null;
                }

                // A selection with mixed currencies keeps its count but shows no totals, e.g. 100
                // USD plus 50 EUR gives a count of 2 and null sums.
                if (_selectedCurrency == null)
                {
                    SelectedReceivedTotal = null;
                    SelectedOutStandingTotal = null;
                }

                // Select-all is true only when every filtered row is selected, so deselecting one
                // row clears the header checkbox.
                _isSelectAll = FilteredList.All(s => s.IsSelected);
            }
            else
            {
                SelectedReceivedTotal = null;
                SelectedOutStandingTotal = null;
                SelectedInvoicesCount = 0;
                _isSelectAll = false;
            }
            // Notifications are raised here because the fields above were written directly.
            RaisePropertyChanged(() => SelectedCurrency);
            RaisePropertyChanged(() => IsSelectAll);
        }

        public override Task RefreshItems(CancellationToken token)
        {
            return null;
        }

        protected override bool ValidateItem(SalesInvoiceDetailViewModel item, IDictionary<string, object> oldValues)
        {
            // Totals are refreshed on every row validation, so they follow each edit even when the
            // row is rejected.
            CalculateTotals();
            // A row is accepted only if it is selected, passes its own Validate, and has an
            // entered received amount above zero.
            return item.IsSelected && item.Validate() && item.ReceivedAmountEntered.HasValue && item.ReceivedAmountEntered.Value > 0;
        }

        protected override void Cancel(SalesInvoiceDetailViewModel item, IDictionary<string, object> oldValues)
        {
            int sign = -1;
            if (!item.ReceivedAmountEntered.HasValue)
            {
                // When no amount was entered, the absolute value of the received amount is
                // restored, e.g. -30 becomes 30.
                item.ReceivedAmountEntered = (item.ReceivedAmount < 0 ? (item.ReceivedAmount * sign) : item.ReceivedAmount);
            }
        }

        public bool Validate()
        {
            Boolean bRetVal = false;

            SalesInvoiceDetailViewModel[] invoicesSelected = this.FilteredList.Where(fl => fl.IsSelected).ToArray();
            if (!invoicesSelected.Any())
            {
                // if no selections, reset Currency, type, and all flags
                SelectedCurrency = null;
                _selectedType = null;
                _isSelectAll = false;
            }
            else
            {
                // The first selected invoice sets the reference currency and customer type unless
                // they are already stored.
                if (SelectedCurrency == null)
                {
                    SelectedCurrency = invoicesSelected.First().CurrencyID;
                }
                if (_selectedType == null)
                {
                    _selectedType = invoicesSelected.First().CustomerType;
                } 

                // Ensure only invoices of the same currency are included in the selection
                StringBuilder errorMessage = new StringBuilder();
                Boolean hasError = false;

                // Every selected invoice is compared with the reference, e.g. USD, USD, EUR
                // against USD flags the EUR row and fails the check.
                var diffCurrencyInvoices = invoicesSelected.Where(i => i.CurrencyID != SelectedCurrency).ToList();
                if (diffCurrencyInvoices.Any())
                {
                    errorMessage.Append(Messages.CannotFinaliseDiffCurrPaymentMessage);
                    hasError = true;

                    // Cleared here; the CalculateTotals call below sets it again from the current
                    // selection.
                    SelectedCurrency = null;
                }

                if (hasError)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Error, errorMessage.ToString());
                }
                else
                {
                    bRetVal = true; // return true if no error
                }  
            }
   
            // finally re-calcualte totals after manipulation is done
            CalculateTotals();

            // True only when at least one invoice is selected and all of them share the reference
            // currency.
            return bRetVal;
        }

        public override void Cleanup()
        {
            SelectedCurrency = null;
            SelectedReceivedTotal = null;
            SelectedOutStandingTotal = null;
            SelectedInvoicesCount = 0;
            // Goes through the property, so if select-all was on, every filtered row is deselected
            // as well.
            IsSelectAll = false;

            if(_onSelected != null)
            {
                // Released so the collection no longer calls back into its owner after cleanup.
                _onSelected = null;
            }

            base.Cleanup();
        }
    }
}
