/*
 * Keeps a selectable list of payee-and-bank payment rows for one accounting company and one
 * payment type. Refresh first asks the accounts service whether the company's own rate applies,
 * then sends that flag with the request for rows. Confirmed payments and every other type use
 * different endpoints. The rows are wrapped, given validation errors, and added to the collection.
 * When the collection changes with nothing selected, a row remembered through RefreshWithSelection
 * is reselected. Selection changes invoke the callback passed to the constructor, and Cleanup
 * releases that callback and the remembered row.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using EvraTo.DataServices.Shared.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab
{
    public class ConfirmPaymentTypeListViewModel : SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>
    {
        #region members
        /// <summary>
        /// Errors from an earlier confirm attempt, or null. Entries are matched to rows by payee,
        /// bank account number and payment-selected date.
        /// </summary>
        private readonly List<ConfirmPaymentResponse> _responceConfirmPaymentValidationErrors;
        private Action _onSelected;
        private InvoicePaymentTypeEnum _paymentType;
        private readonly string _coyId;
        /// <summary>
        /// Set by RefreshWithSelection and read in OnCollectionRangeChanged to restore a selection.
        /// </summary>
        public AccountsPayablePayeeAndBankWrapper ToBoSelectedItemAfterRollback;
        /// <summary>
        /// Rows that failed date validation. After a refresh, the matching new rows are marked
        /// selected.
        /// </summary>
        public List<AccountsPayablePayeeAndBankWrapper> DateVaildationFailedInvoices;
        private string _baseCurrency;
        /// <summary>
        /// Stays null until the first rate check runs. The requests send false while it is null.
        /// </summary>
        private bool? _isAccountingCompanyRateApplicable = null;
        #endregion members

        #region constructor
        public ConfirmPaymentTypeListViewModel(INavigationContext context, string coyId, Action selectionChangeAction, InvoicePaymentTypeEnum paymentType, List<ConfirmPaymentResponse> responceConfirmPaymentValidationErrors, string baseCurrency) : this(context)
        {
            _responceConfirmPaymentValidationErrors = responceConfirmPaymentValidationErrors;
            _coyId = coyId;
            _paymentType = paymentType;
            _onSelected = selectionChangeAction;
            _baseCurrency = baseCurrency;
        }
        public ConfirmPaymentTypeListViewModel(INavigationContext context) : base(context) { }
        #endregion constructor

        #region methods
        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<AccountsPayablePayeeAndBankWrapper> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);

            // Runs after the base has recorded the new selection, so the owner sees the current
            // state.
            _onSelected?.Invoke();
        }
        protected override void OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction action, List<AccountsPayablePayeeAndBankWrapper> items)
        {


            // Acts only when the list has rows and none is selected, so an existing selection is
            // never replaced.
            if (Items != null && Items.Any() && !Items.Any(x => x.IsSelected))
            {
                if (ToBoSelectedItemAfterRollback != null)
                {
                    // A row matches only when payee, payment-selected date, account number and
                    // bank currency all equal the remembered row's values. For example, the same
                    // payee and account in another currency does not match.
                    var foundItem = Items.Where(item => item.PayeeId == ToBoSelectedItemAfterRollback.PayeeId &&
                    item.SelectedForPaymentDate == ToBoSelectedItemAfterRollback.SelectedForPaymentDate &&
                    item.BankAccountNo == ToBoSelectedItemAfterRollback.BankAccountNo && item.BankCurrency == ToBoSelectedItemAfterRollback.BankCurrency).FirstOrDefault();
                    if (foundItem != null)
                    {
                        Items.Where(item => item.PayeeId == ToBoSelectedItemAfterRollback.PayeeId &&
                        item.SelectedForPaymentDate == ToBoSelectedItemAfterRollback.SelectedForPaymentDate &&
                        item.BankAccountNo == ToBoSelectedItemAfterRollback.BankAccountNo && item.BankCurrency == ToBoSelectedItemAfterRollback.BankCurrency).FirstOrDefault().IsSelected = true;
                    }
                    else
                    {
                        // Falls back to the first row. Items.Any() was checked above, so
                        // FirstOrDefault returns a row here.
                        Items.FirstOrDefault().IsSelected = true;
                    }
                }
            }

            // The base is called after the selection is set.
            base.OnCollectionRangeChanged(action, items);
        }

        public override async void Refresh()
        {
            // The previous token is released before a new one is made, and the rate check and the
            // list fetch share the new token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Awaited first because the list request carries its result.
            await IsAccountingCompanyRateApplicable(token);

            List<PayeeBankDetail> getInvoicelist = null;
            AddIsBusy();
            try
            {
                // Confirmed rows come from one endpoint. Any other payment type goes to the
                // electronic endpoint.
                if (_paymentType == InvoicePaymentTypeEnum.Confirmed)
                {
                  getInvoicelist = await VMService.DataService.AccountsServiceCoreAPI.GetAccPayablePayeeAndBank(new GetAccPayablePayeeAndBankRequest() { AccountingCompanyId = _coyId, PaymentType = _paymentType, BaseCurrency = _baseCurrency, IsAccountingCompanyRateApplicable = _isAccountingCompanyRateApplicable??false}, token);
                }
                else
                {
                    getInvoicelist = await VMService.DataService.AccountsServiceCoreAPI.GetAccPayablePayeeAndBankForElectronic(new GetAccPayablePayeeAndBankForElectronicRequest() { AccountingCompanyId = _coyId, PaymentType = _paymentType, BaseCurrency = _baseCurrency, IsAccountingCompanyRateApplicable = _isAccountingCompanyRateApplicable ?? false }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // The list stays null after a cancellation, and then the collection is left untouched.
            if (getInvoicelist != null)
            {
                List<AccountsPayablePayeeAndBankWrapper> addValidations = getInvoicelist.Select(x => new AccountsPayablePayeeAndBankWrapper(x, NavigationContext, null, false, null) { AccountingCompanyId = _coyId }).ToList();


                // For each row every error entry is checked, so when several entries match, the
                // last one wins. Currency is not part of this match.
                if (_responceConfirmPaymentValidationErrors != null && _responceConfirmPaymentValidationErrors.Any())
                {
                    foreach (var item in addValidations)
                    {
                        foreach(var addvalue in _responceConfirmPaymentValidationErrors)
                        {
                            if ( addvalue.PayeeId == item.PayeeId && addvalue.BankAccountNumber == item.BankAccountNo && (addvalue.InhDatePaymentSelected == item.SelectedForPaymentDate))
                            {
                                item.ConfirmValidationErrorsList = addvalue.ValidationErrors;
                            }
                        
                        }

                    }
                }

                // For InElectronic, the row's own ErrorList replaces anything set above. A missing
                // entity, a null list or an empty list all give null.
                if (_paymentType == InvoicePaymentTypeEnum.InElectronic)
                {
                    foreach (var item in addValidations)
                    {
                            item.ConfirmValidationErrorsList = item.Entity == null || item.Entity.ErrorList == null || !item.Entity.ErrorList.Any() ? null : item.Entity.ErrorList;
                    }
                }

                // Rows must be in Items before the date-validation selection below, because that
                // selection filters Items.
                AddRange(addValidations);

                if (DateVaildationFailedInvoices != null && DateVaildationFailedInvoices.Any())
                {

                   // A row is selected when any failed invoice has the same payee, account number,
                   // payment-selected date and payment currency.
                   MarkSelectedItems(new System.Collections.ObjectModel.ObservableCollection<AccountsPayablePayeeAndBankWrapper>(Items.Where(x => DateVaildationFailedInvoices.Where(y =>  x.PayeeId == y.PayeeId && x.BankAccountNo == y.BankAccountNo && (x.SelectedForPaymentDate == y.SelectedForPaymentDate) && (x.PaymentCurrency == y.PaymentCurrency)).Any())));


                    // Invoked directly so the owner learns about this programmatic selection.
                    _onSelected?.Invoke();
                }
            }
        }

        public void RefreshWithSelection(AccountsPayablePayeeAndBankWrapper itemToBeSelected)
        {
            // Only stores the row. It is applied the next time the collection range changes while
            // nothing is selected.
            ToBoSelectedItemAfterRollback = itemToBeSelected;
        }
        #region IsAccountingCompanyRateApplicable-Check
        private async System.Threading.Tasks.Task IsAccountingCompanyRateApplicable(CancellationToken token)
        {
            // Reset to false first, so a cancelled or empty check leaves the flag false rather
            // than a stale value.
            this._isAccountingCompanyRateApplicable = false;
            List<AccCompanyApplicableRateRes> isApplicableRateResonse = null;
            AddIsBusy();
            try
            {
                isApplicableRateResonse = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(new List<string> { _coyId }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            // Only an entry for this company is used. When several match, the first one wins.
            if (isApplicableRateResonse != null && isApplicableRateResonse.Any() && isApplicableRateResonse.Any(x => x.CoyId == _coyId))
            {
                this._isAccountingCompanyRateApplicable = isApplicableRateResonse.FirstOrDefault(x => x.CoyId == _coyId).IsAccCompanyRateApplicable;
            }
        }
        #endregion
        public override void Cleanup()
        {
            if (ToBoSelectedItemAfterRollback != null)
            {
                ToBoSelectedItemAfterRollback.Cleanup();
                ToBoSelectedItemAfterRollback = null;
            }
            // Dropped so the list no longer holds the owner's callback or invokes it after
            // cleanup.
            _onSelected = null;
            base.Cleanup();
        }
        #endregion methods
    }
}
