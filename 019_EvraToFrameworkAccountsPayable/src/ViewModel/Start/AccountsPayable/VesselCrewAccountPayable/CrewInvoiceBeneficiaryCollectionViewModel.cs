/*
 * An observable collection of crew invoice beneficiary rows for one accounting company, loaded
 * asynchronously from the accounts service. The payment type given at construction picks the
 * endpoint: CrewPayaway uses the confirm-payment list, and any other type uses the electronic
 * list. After loading, rows receive validation errors, either from the confirm-payment responses
 * passed in or, for Electronic, from each entity's own ErrorList. Rows matching
 * DateVaildationFailedInvoices are then re-selected. The callback supplied at construction runs on
 * every selection change and after that re-selection. RefreshWithSelection stores a row that
 * OnCollectionRangeChanged selects when a range change leaves nothing selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using EvraTo.Framework.Common.Model.Accounts;
using System.Collections.Specialized;
using System.Windows;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{
    public class CrewInvoiceBeneficiaryCollectionViewModel : SpecialisedObservableCollection<CrewInvoiceBeneficiaryDetailViewModel>
    {
        private Action _onSelectedItemChangedAction;
        /// <summary>
        /// Holds the caller's list by reference, so clearing it in Cleanup also empties the
        /// caller's list.
        /// </summary>
        private readonly List<ConfirmPaymentResponse> _responseConfirmPaymentValidationErrors;
        private InvoicePaymentTypeEnum _paymentType;
        private readonly string _coyId;

        private CrewInvoiceBeneficiaryDetailViewModel _itemToBeSelectedAfterRollback;
        /// <summary>
        /// Set by the caller; after each load, rows matching an entry here by PtaId, payment date,
        /// bank account number and payment currency are selected.
        /// </summary>
        public List<CrewInvoiceBeneficiaryDetailViewModel> DateVaildationFailedInvoices;
        public CrewInvoiceBeneficiaryCollectionViewModel(INavigationContext context, string coyId, System.Action selectionChangeAction, InvoicePaymentTypeEnum paymentType, List<ConfirmPaymentResponse> responceConfirmPaymentValidationErrors) : base(context)
        {
            _responseConfirmPaymentValidationErrors = responceConfirmPaymentValidationErrors;
            _coyId = coyId;
            _paymentType = paymentType;
            _onSelectedItemChangedAction = selectionChangeAction;
        }


        /// <summary>
        /// Swaps in a fresh cancellation token before loading. A cancelled load is swallowed and
        /// leaves result null, so nothing is added.
        /// </summary>
        public override async void Refresh()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<EvraTo.Contracts.Custom.Accounts.CrewInvoiceBeneficiaryDetail> result = null;

            try
            {
                if (_paymentType == InvoicePaymentTypeEnum.CrewPayaway)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoiceConfirmPaymentList(new Common.Model.Accounts.GetCrewInvoiceConfirmPaymentListRequest()
                    {
                        AccountingCompanyId = _coyId,
                    }, token);
                }
                else
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewInvoiceConfirmPaymentElectronicList(new GetCrewInvoiceConfirmPaymentElectronicListRequest()
                    {
                        AccountingCompanyId = _coyId,

                    }, token);

                }


            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // RemoveIsBusy runs whether the call succeeds, is cancelled or throws.
                RemoveIsBusy();
            }

            // On a null or empty result no rows are added, no rows are re-selected and the
            // callback does not fire. Rows are appended with AddRange; this method does not clear
            // existing items.
            if (result != null && result.Any())
            {

                // Item to be added for validations
                List<CrewInvoiceBeneficiaryDetailViewModel> listForAddingValidations = result.Select(x => new CrewInvoiceBeneficiaryDetailViewModel(x, NavigationContext, null, false) { AccountingCompanyId = _coyId }).ToList();

                // A response matches a row when PayeeId equals PtaId and the bank account number
                // and selected payment date agree. If several responses match, the last one's
                // errors stay.
                if (_responseConfirmPaymentValidationErrors != null && _responseConfirmPaymentValidationErrors.Any())
                {
                    foreach (var item in listForAddingValidations)
                    {
                        foreach (var addvalue in _responseConfirmPaymentValidationErrors)
                        {
                            if ((addvalue.PayeeId == item.PtaId) && addvalue.BankAccountNumber == item.BankAccountNumber && (addvalue.InhDatePaymentSelected == item.SelectedForPaymentDate) )
                            {
                                item.ConfirmValidationErrorsList = addvalue.ValidationErrors;
                            }
                        }
                    }
                }

                // For Electronic this replaces anything the previous loop attached: a row gets its
                // entity's ErrorList when that list is non-empty, otherwise null.
                if (_paymentType == InvoicePaymentTypeEnum.Electronic)
                {
                    foreach (var item in listForAddingValidations)
                    {

                        item.ConfirmValidationErrorsList = (item.Entity != null && item.Entity.ErrorList != null && item.Entity.ErrorList.Any()) ? item.Entity.ErrorList : null;
                    }
                }

                AddRange(listForAddingValidations);


                // DateVaildationFailedInvoices Items Selected
                // since their is totally a refresh
                if (DateVaildationFailedInvoices != null && DateVaildationFailedInvoices.Any())
                {
                    // Searches all of Items, including rows present before this load, and compares
                    // on payment currency, not bank currency.
                    var dateVaildaionFailedItems = new ObservableCollection<CrewInvoiceBeneficiaryDetailViewModel>
                   (this.Items.Where(x => DateVaildationFailedInvoices.Where(y => x.PtaId == y.PtaId && x.SelectedForPaymentDate == y.SelectedForPaymentDate && x.BankAccountNumber == y.BankAccountNumber && x.PaymentCurrency == y.PaymentCurrency).Any()));

                    MarkSelectedItems(dateVaildaionFailedItems);

                    if (_onSelectedItemChangedAction != null)
                    {
                        _onSelectedItemChangedAction();
                    }
                }
            }
        }

        public override void SelectedItemsChanged(ObservableCollection<CrewInvoiceBeneficiaryDetailViewModel> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);
            if (_onSelectedItemChangedAction != null)
            {
                _onSelectedItemChangedAction();
            }
        }

        /// <summary>
        /// Acts only when the collection is non-empty and no row is selected. It selects the row
        /// equal to the stored rollback item by PtaId, payment date, bank account number and bank
        /// currency, or the first row if none is equal. With no stored item, nothing is selected
        /// here.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<CrewInvoiceBeneficiaryDetailViewModel> items)
        {


            if (Items != null && Items.Any() && !Items.Any(x => x.IsSelected))
            {
                if (_itemToBeSelectedAfterRollback != null)
                {
                    var item = Items.Where(x => (x.PtaId == _itemToBeSelectedAfterRollback.PtaId
                    && x.SelectedForPaymentDate == _itemToBeSelectedAfterRollback.SelectedForPaymentDate
                    && x.BankAccountNumber == _itemToBeSelectedAfterRollback.BankAccountNumber
                    && x.BankCurrency == _itemToBeSelectedAfterRollback.BankCurrency)).FirstOrDefault();
                    if (item != null)
                    {
                        item.IsSelected = true;
                    }
                    else
                    {
                        // The outer check guarantees Items is non-empty, so FirstOrDefault returns
                        // a row here.
                        Items.FirstOrDefault().IsSelected = true;
                    }
                }
            }


            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Only stores the row; no reload happens here. The row stays stored until Cleanup and
        /// applies on each later range change that leaves nothing selected.
        /// </summary>
        public void RefreshWithSelection(CrewInvoiceBeneficiaryDetailViewModel itemToBeSelected)
        {
            _itemToBeSelectedAfterRollback = itemToBeSelected;
        }

        public override void Cleanup()
        {
            // Cleanup clears the shared validation list and DateVaildationFailedInvoices, cleans
            // up and drops the stored rollback row, and drops the callback so it can no longer
            // fire.
            if (_responseConfirmPaymentValidationErrors != null)
            {
                _responseConfirmPaymentValidationErrors.Clear();
            }
            if (_itemToBeSelectedAfterRollback != null)
            {
                _itemToBeSelectedAfterRollback.Cleanup();
                _itemToBeSelectedAfterRollback = null;
            }
            if (DateVaildationFailedInvoices != null)
            {
                DateVaildationFailedInvoices.Clear();
                DateVaildationFailedInvoices = null;
            }
            _onSelectedItemChangedAction = null;
            base.Cleanup();
        }
    }
}
