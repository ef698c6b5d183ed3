/*
 * Drives a dialog that finalises selected crew payment rows: Refresh unpacks a dictionary from the
 * caller, copies each selected row into a fresh wrapper and builds the side detail view. Save
 * guards against re-entry and shows the busy state, then Finalise validates the rows. For
 * electronic payments it also checks each settlement date against an allowed window built from the
 * company's purchase ledger cut-off, its management start date, the global threshold days and an
 * 18-month cap. FinaliseExecute checks payment dates against the same bounds; when some rows fail,
 * it shows an alert whose Closed callback drops them. FinalisePayment then maps the remaining rows
 * to PayeeBankDetail records, calls the accounts service, broadcasts refresh messages and closes
 * the dialog. Cleanup unhooks the row handlers and cleans up every owned child view model.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// Represents the view model for a view that allows user to finalise crew's payment
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class CrewFinalisePaymentDialogViewModel: BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// The parameter local instance
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _parameter;

        /// <summary>
        /// The accounts payment method enum local instance
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;

        /// <summary>
        /// The finalize invoice list local instance
        /// </summary>
        private CrewAwaitingFinaliseCollectionViewModel _finaliseInvoiceList;

        /// <summary>
        /// The details view local instance
        /// </summary>
        private CrewSideDetailViewModel _detailsView;

        /// <summary>
        /// The all settlement date local instance
        /// </summary>
        private DateTime? _allSettlementDate;

        /// <summary>
        /// The is settlement date visible local instance
        /// </summary>
        private bool _isSettlementDateVisible;

        /// <summary>
        /// The is execute
        /// </summary>
        private bool _isExcecuting;

        /// <summary>
        /// The save command
        /// </summary>
        private RelayCommand _saveCommand;
        #endregion

        #region Data Declaration

        /// <summary>
        /// Gets or sets the finalize invoice list.
        /// </summary>
        /// <value>
        /// The finalize invoice list.
        /// </value>
        public CrewAwaitingFinaliseCollectionViewModel FinaliseInvoiceList
        {
            get { return _finaliseInvoiceList; }
            set
            {
                // Set only raises PropertyChanged when the reference actually differs from the
                // current one.
                Set(() => FinaliseInvoiceList, ref _finaliseInvoiceList, value);
            }
        }

        /// <summary>
        /// Gets or sets the details view.
        /// </summary>
        /// <value>
        /// The details view.
        /// </value>
        public CrewSideDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        /// <summary>
        /// Gets or sets all settlement date.
        /// </summary>
        /// <value>
        /// All settlement date.
        /// </value>
        public DateTime? AllSettlementDate
        {
            get { return _allSettlementDate; }
            set
            {
                // Set returns true only when the value changed, so assigning the same date again
                // does not push it to the rows a second time.
                if (Set(() => AllSettlementDate, ref _allSettlementDate, value))
                {
                    // With no list or an empty list, the date is only stored; there are no rows to
                    // update.
                    if (FinaliseInvoiceList != null && FinaliseInvoiceList.Any())
                    {
                        // Clearing the shared date to null leaves each row's own SettlementDate
                        // untouched.
                        if (AllSettlementDate.HasValue)
                        {
                            // Overwrites every row's SettlementDate with the shared value,
                            // including dates the user set on individual rows.
                            FinaliseInvoiceList.ToList().ForEach(item => item.SettlementDate = AllSettlementDate.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is SETTLEMENT date visible.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is SETTLEMENT date visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsSettlementDateVisible
        {
            get { return _isSettlementDateVisible; }
            set
            {
                // Refresh sets this, and it is true only for the Electronic payment method.
                Set(() => IsSettlementDateVisible, ref _isSettlementDateVisible, value);
            }
        }

        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access and then reused, with CanSave as its predicate.
                // The command does not wait for Save to finish, so re-entry is blocked inside Save
                // by the _isExcecuting flag.
                return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save(), CanSave));
            }
        }
        #endregion

        #region Constructor   
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewFinalisePaymentDialogViewModel" /> class.
        /// </summary>
        public CrewFinalisePaymentDialogViewModel() : base("Finalise Payment Summary", "Finalise Payment Summary", new ResourceIcon("AccountsPayableGeometry"))
        {
        }
        #endregion

        #region Operations
        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // A null parameter does nothing at all, and base.Refresh is not called either.
            if (parameter != null)
            {
                // The parameter must be a Dictionary<string, object> holding
                // "ListOfSelectedInvoice", "ParameterObject" and "AccountsPaymentMethodEnum" with
                // the types cast below. The direct casts and indexers throw if a key is missing or
                // has the wrong type.
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;

                List<CrewInvoiceBeneficiaryDetailViewModel> selectedInvoicesList = (List<CrewInvoiceBeneficiaryDetailViewModel>)dict["ListOfSelectedInvoice"];

                _parameter = (AccountingCompanyPreviewWrapperViewModel)dict["ParameterObject"];
                _accountsPaymentMethod = (AccountsPaymentMethod)dict["AccountsPaymentMethodEnum"];

                // Settlement dates are only edited and checked for electronic payments; the manual
                // path in Finalise ignores them.
                IsSettlementDateVisible = _accountsPaymentMethod == AccountsPaymentMethod.Electronic;

                // When the list entry is null, the previous FinaliseInvoiceList and DetailsView
                // stay in place, and only the command state is refreshed.
                if (selectedInvoicesList != null)
                {
                    //Create observable collection of the list of invoice bank to be finalized
                    FinaliseInvoiceList = new CrewAwaitingFinaliseCollectionViewModel(NavigationContext, RaiseCommandChange);

                    //For each items in the collection create an invoice bank viewmodel                    
                    foreach (var item in selectedInvoicesList)
                    {
                        //Need to remove the irrelevant fields
                        var itemInvoiceBeneficiaryDetail = new CrewInvoiceBeneficiaryDetail() { CompanyId = item.CompanyId, PaymentCurrency = item.PaymentCurrency };
                        // Null bank amounts and charges become 0 on the copied entity.
                        itemInvoiceBeneficiaryDetail.BankAmount = item.BankAmount ?? 0;
                        itemInvoiceBeneficiaryDetail.PaymentDate = item.PaymentDate;
                        itemInvoiceBeneficiaryDetail.BeneficiaryName = item.BeneficiaryName;
                        itemInvoiceBeneficiaryDetail.BankCharges = item.BankCharges ?? 0;
                        itemInvoiceBeneficiaryDetail.BankCurrency = item.BankCurrency;
                        itemInvoiceBeneficiaryDetail.BankAccountNumber = item.BankAccountNumber;
                        // For non-manual methods the row's SettledAmount is copied as is. For
                        // Manual it is the absolute value of BankAmount rounded to 2 places, or 0
                        // when BankAmount is null. For example, -1234.567 rounds to -1234.57 and
                        // is negated to 1234.57.
                        itemInvoiceBeneficiaryDetail.SettledAmount = _accountsPaymentMethod != AccountsPaymentMethod.Manual ? item.SettledAmount : item.BankAmount != null ? item.BankAmount < decimal.Zero ? -1 * decimal.Round(item.BankAmount.Value, 2) : decimal.Round(item.BankAmount.Value, 2) : decimal.Zero;
                        itemInvoiceBeneficiaryDetail.PayRunNumber = item.PayRunNumber;
                        itemInvoiceBeneficiaryDetail.PayNoteNumber = item.PayNoteNumber;

                        // _parameter must be non-null here because its AccountingCompanyId is read
                        // for every row. Each new wrapper is flagged as part of the finalise flow.
                        var itembankDetailViewModel = new CrewInvoiceBeneficiaryDetailViewModel(itemInvoiceBeneficiaryDetail, NavigationContext, null, _accountsPaymentMethod)
                        {
                            BeneficiaryName = item.BeneficiaryName,
                            AccountingCompanyId = _parameter.AccountingCompanyId,
                            IsForFinalisePayment = true,
                            IsCalledFromFinalise = true
                        };
                        // Every row gets the same AccountingCompanyId, which FinalisePayment later
                        // reads from the first row.
                        FinaliseInvoiceList.Add(itembankDetailViewModel);
                    }

                    // The previous details view is cleaned up before it is replaced, so it does
                    // not linger after a second Refresh.
                    if (DetailsView != null)
                    {
                        //Perform Actions Before Unloading View
                        DetailsView.Cleanup();
                        DetailsView = null;
                    }

                    // Only rows present now are subscribed: any property change on them
                    // re-evaluates the save command, and Cleanup unsubscribes these same handlers.
                    FinaliseInvoiceList.ToList().ForEach(x => x.PropertyChanged += OnFinalizeCollectionChanged);
                    // The payment method reaches the detail view as the string "Manual" or
                    // "Electronic".
                    DetailsView = new CrewSideDetailViewModel(NavigationContext, _parameter, false, _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", false, true);
                }

                // Runs after the rebuild so SaveCommand's CanExecute and the detail view's
                // visibility match the new list.
                RaiseCommandChange();
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Called when finalize collection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnFinalizeCollectionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Fires for any property of any subscribed row, not only for selection changes.
            RaiseCommandChange();
        }

        /// <summary>
        /// Raises the command change.
        /// </summary>
        void RaiseCommandChange()
        {
            // The command exists only after SaveCommand is first read, so before that there is
            // nothing to notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            
            // Equivalent to: the list is null or its SelectedItemCount is not exactly 1. This
            // method only hides the detail view; it never makes it visible again.
            if ((FinaliseInvoiceList == null || (FinaliseInvoiceList != null && FinaliseInvoiceList.SelectedItemCount != 1)) && DetailsView != null)
            {
                DetailsView.IsVisible = false;
            }
        }

        /// <summary>
        /// Check if save process can be used
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Saving needs a navigation context and at least one row; row validity is checked only
            // when Finalise runs.
            return NavigationContext != null && FinaliseInvoiceList != null && FinaliseInvoiceList.Any();
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async Task Save()
        {
            // Blocks a second click while a save is still being awaited.
            if (_isExcecuting)
                return;

            // The busy state is removed in the finally block whatever happens, and FinalisePayment
            // also calls RemoveIsBusy on its own paths.
            AddIsBusy();
            try
            {
                // The flag is set inside the try so the finally block always resets it, even if
                // Finalise throws.
                _isExcecuting = true;
                await Finalise();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Executes the action command.
        /// </summary>
        private async Task Finalise()
        {
            // Any invalid row stops the whole finalise. Because Any stops at the first failure,
            // later rows are not validated in this pass.
            if (FinaliseInvoiceList.ToList().Any(x => !x.Validate()))
                return;

            //Populate company aggregated fields
            await _parameter.GetAccountCompanyAdditionalInfoWithoutBusy();

            // Threshold days come from the vessel global setting when the company type matches
            // Vessel, from the entity setting for any other non-blank type, and are 0 when the
            // type is blank.
            var thresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ? _parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) ? VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays : 0;

            // With a cut-off date, the threshold date is cut-off plus the threshold days. Without
            // one, it is management start plus days minus 1, so the start day itself counts as day
            // one; with 30 days that gives start plus 29. With neither date, it is today.
            DateTime? thresholdDate = _parameter.PurchaseLedgerCutOffDate == null ? _parameter.VesselManagementStartDate == null ? DateTime.Now.Date : _parameter.VesselManagementStartDate.Value.AddDays(thresholdDays - 1) : _parameter.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays);

            // Caps the window at 18 months ahead, whatever the threshold gives.
            var dateFor18Months = DateTime.Now.Date.AddMonths(18);

            // The allowed date is the earlier of the two; for example, with a threshold date 24
            // months out, the 18-month date wins.
            var allowedDate = dateFor18Months.Date < thresholdDate.Value.Date ? dateFor18Months : thresholdDate.Value;

            // Only electronic payments run the settlement-date rules; the manual branch below
            // skips them.
            if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic)
            {
                // These four rules form an else-if chain, so one pass clears only the rows of the
                // first rule that matches. Rows with a null SettlementDate fail every lifted
                // comparison, so they never match here.
                if (FinaliseInvoiceList.ToList().Any(item => item.SettlementDate > allowedDate.Date))
                {


                    string openPeriodErrorMessage = null;
                    // The lower bound quoted in the message is the day after the cut-off, the
                    // management start date, or today, matching the three cases used to derive
                    // thresholdDate.
                    if (_parameter.PurchaseLedgerCutOffDate != null)
                    {
                        openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, _parameter.PurchaseLedgerCutOffDate.Value.AddDays(1).ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                    }
                    else if (_parameter.VesselManagementStartDate != null)
                    {
                        openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, _parameter.VesselManagementStartDate.Value.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                    }
                    else
                    {
                        openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, DateTime.Now.Date.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                    }

                    // Offending rows lose their settlement date and get the error text; whether to
                    // proceed is decided by the All(Validate) check further down.
                    FinaliseInvoiceList.ToList().Where(item => item.SettlementDate > allowedDate.Date).ToList().ForEach(invoice =>
                    {
                        invoice.SettlementDate = null;
                        invoice.ErrorMessageSettledDate = openPeriodErrorMessage;
                    });
                }
                else if (FinaliseInvoiceList.ToList().Any(item => item.SettlementDate != null && item.SettlementDate < item.PaymentDate))
                {
                    // Covers settlement dates earlier than the row's own payment date.
                    FinaliseInvoiceList.ToList().Where(item => item.SettlementDate != null && item.SettlementDate < item.PaymentDate).ToList().ForEach(invoice =>
                    {
                        invoice.SettlementDate = null;
                        invoice.ErrorMessageSettledDate = Messages.SettlementDateGreaterOrEqualToPaymentDate;
                    });
                }
                else if(FinaliseInvoiceList.ToList().Any(item => item.SettlementDate != null && _parameter.PurchaseLedgerCutOffDate != null && item.SettlementDate <= _parameter.PurchaseLedgerCutOffDate.Value.Date))
                {
                    // Here the cut-off is known to be non-null because the Any check above
                    // required it, so .Value is reached only for matching rows.
                    FinaliseInvoiceList.ToList().Where(item => item.SettlementDate != null && item.SettlementDate <= _parameter.PurchaseLedgerCutOffDate.Value.Date).ToList().ForEach(invoice =>
                    {
                        invoice.SettlementDate = null;
                        invoice.ErrorMessageSettledDate = string.Format(Messages.SettlementDateLessThanPurchaseCutOffDate, _parameter.PurchaseLedgerCutOffDate.Value.Date);
                    });
                }
                else if(_accountsPaymentMethod == AccountsPaymentMethod.Electronic && FinaliseInvoiceList.ToList().Any(item => item.SettlementDate != null && _parameter.VesselManagementStartDate != null && item.SettlementDate < _parameter.VesselManagementStartDate.Value.Date))
                {
                    // Covers settlement dates before the management start date; the cut-off rule
                    // above takes precedence when both would match.
                    FinaliseInvoiceList.ToList().Where(item => item.SettlementDate != null && item.SettlementDate < _parameter.VesselManagementStartDate.Value.Date).ToList().ForEach(invoice =>
                    {
                        invoice.SettlementDate = null;
                        invoice.ErrorMessageSettledDate = string.Format(Messages.SettlementDateLessThanManagementStartDate, _parameter.VesselManagementStartDate.Value.Date);
                    });
                }

                // decimal.Round with 2 places uses banker's rounding, so 2.345 becomes 2.34 and
                // 2.355 becomes 2.36. Null values stay null.
                FinaliseInvoiceList.ToList().ForEach(x => x.ExchangeDifferenceAmount = x.ExchangeDifferenceAmount.HasValue ? decimal.Round(x.ExchangeDifferenceAmount.Value, 2) : x.ExchangeDifferenceAmount);
                // If any row is still invalid, nothing is submitted, and only the rows' own error
                // messages show the reason.
                if (FinaliseInvoiceList.ToList().All(x => x.Validate()))
                {
                    await FinaliseExecute(allowedDate);
                }
            }
            else
            {
                // The manual path validates every row so each one shows its errors, rounds the
                // exchange difference, and applies no date rules.
                FinaliseInvoiceList.ToList().ForEach(x => { x.Validate(); x.ExchangeDifferenceAmount = x.ExchangeDifferenceAmount.HasValue ? decimal.Round(x.ExchangeDifferenceAmount.Value, 2) : x.ExchangeDifferenceAmount; });
                // Proceeds only if every row is valid after the rounding step.
                if (FinaliseInvoiceList.ToList().All(x => x.Validate()))
                {
                    await FinaliseExecute(allowedDate);
                }
            }
        }

        /// <summary>
        /// Finalises the execute.
        /// </summary>
        /// <param name="allowedTransactionDate">The allowed transaction date.</param>
        private async Task FinaliseExecute(DateTime allowedTransactionDate)
        {
            // Only payment dates are checked here; as in Finalise, only the first matching rule's
            // rows are set aside.
            if (FinaliseInvoiceList != null)
            {
                DialogParameters alertDialogParameters = new DialogParameters();
                // GetValueOrDefault turns a null payment date into DateTime.MinValue, which is
                // never beyond the allowed date but is always on or before a set cut-off.
                if (FinaliseInvoiceList.ToList().Any(item => item.PaymentDate.GetValueOrDefault() > allowedTransactionDate.Date))
                {
                    alertDialogParameters.Content = string.Format(Messages.FinaliseThresholdLimitMessage, allowedTransactionDate, "Payment");              
                    // Clears the dirty state of the rows about to be removed before they leave the
                    // list.
                    FinaliseInvoiceList.ToList().Where(item => item.PaymentDate != null && item.PaymentDate.GetValueOrDefault() > allowedTransactionDate.Date).ToList().ForEach(x => x.ClearIsDirty());
                    var removeList = FinaliseInvoiceList.ToList().Where(item => item.PaymentDate.GetValueOrDefault() > allowedTransactionDate.Date).ToList();
                    // The rows collected here are removed only once the alert is closed.
                    await ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else if (_parameter.PurchaseLedgerCutOffDate != null && FinaliseInvoiceList.ToList().Any(item => item.PaymentDate.GetValueOrDefault() <= _parameter.PurchaseLedgerCutOffDate.Value.Date))
                {
                    // The rows selected next are those paid on or before the cut-off date,
                    // including rows whose payment date is null.
                    alertDialogParameters.Content = string.Format(Messages.GroupPaymentDateLessThanPurchaseLedgerCutOffMessage, _parameter.PurchaseLedgerCutOffDate.Value.ToString(Constants.ApplicationDateFormat));
                    FinaliseInvoiceList.ToList().Where(item => item.PaymentDate.GetValueOrDefault() <= _parameter.PurchaseLedgerCutOffDate.Value.Date).ToList().ForEach(x => x.ClearIsDirty());
                    var removeList = FinaliseInvoiceList.ToList().Where(item => item.PaymentDate.GetValueOrDefault() <= _parameter.PurchaseLedgerCutOffDate.Value.Date).ToList();
                    await ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else if(_parameter.VesselManagementStartDate != null && FinaliseInvoiceList.ToList().Any(item => item.PaymentDate.GetValueOrDefault() < _parameter.VesselManagementStartDate.Value.Date))
                {
                    // The rows selected next are those paid before the management start date.
                    alertDialogParameters.Content = string.Format(Messages.GroupPaymentDateLessThanManagementStartMessage, _parameter.VesselManagementStartDate.Value.ToString(Constants.ApplicationDateFormat));
                    FinaliseInvoiceList.ToList().Where(item => item.PaymentDate.GetValueOrDefault() < _parameter.VesselManagementStartDate.Value.Date).ToList().ForEach(x => x.ClearIsDirty());
                    var removeList = FinaliseInvoiceList.ToList().Where(item => item.PaymentDate.GetValueOrDefault() < _parameter.VesselManagementStartDate.Value.Date).ToList();
                    await ExecuteFinalizePayment(alertDialogParameters, removeList);

                }
                else
                {
                    // When no payment-date rule matches, the service is called at once without an
                    // alert.
                    await FinalisePayment();
                }
                
            }
        }

        /// <summary>
        /// Runs when finalize button pressed.
        /// </summary>
        /// <param name="alertDialogParameters">The alert dialog parameters.</param>
        /// <param name="failedInvoices">The invoices that are using default purchase cut off date.</param>
        private async Task ExecuteFinalizePayment(DialogParameters alertDialogParameters, List<CrewInvoiceBeneficiaryDetailViewModel> failedInvoices)
        {
            // The callback ignores the response, so however the alert is closed, the failed rows
            // are removed and the remaining rows are finalised.
            alertDialogParameters.Closed = async (response) =>            
            {
                if(failedInvoices != null && failedInvoices.Any())
                {
                    // The removed rows are gone from the dialog for good; RaisePropertyChanged
                    // then makes bindings re-read the collection.
                    FinaliseInvoiceList.RemoveRange(failedInvoices);
                    RaisePropertyChanged(() => FinaliseInvoiceList);
                }
                    
                await FinalisePayment();
            };

            // Alert is not awaited, so Save's finally block can run before the user closes the
            // alert; finalising then continues in the Closed callback.
            VMService.DialogService.Alert(alertDialogParameters);
        }

        /// <summary>
        /// Call finalise service.
        /// </summary>
        private async Task FinalisePayment()
        {
            // If every row has been removed or the list is empty, the dialog just clears busy and
            // closes without calling the service.
            if (FinaliseInvoiceList != null && FinaliseInvoiceList.Any())
            {
                // Safe to take from the first row because Refresh gave every row the same
                // AccountingCompanyId.
                var coyID = FinaliseInvoiceList.FirstOrDefault().AccountingCompanyId;
                //Get entity from wrapped viewmodel
                var finaliseEntityList = FinaliseInvoiceList.Select(x => x.Entity).ToList();
                // Only this list is sent to the service; each row maps to one PayeeBankDetail.
                List<PayeeBankDetail> finaliseList = new List<PayeeBankDetail>();

                foreach (var item in FinaliseInvoiceList)
                {
                    PayeeBankDetail payeeBankDetail = new PayeeBankDetail();

                    payeeBankDetail.BankAccountName = item.BankAccountName;
                    payeeBankDetail.BankAccountNo = item.BankAccountNumber;
                    payeeBankDetail.BankAmount = item.BankAmount;
                    payeeBankDetail.BankCharges = item.BankCharges;
                    payeeBankDetail.BankCurrency = item.BankCurrency;
                    payeeBankDetail.ExchangeDifference = item.ExchangeDifferenceAmount;
                    payeeBankDetail.PayRunNumber = item.PayRunNumber;
                    payeeBankDetail.PayNoteNumber = item.PayNoteNumber;
                    payeeBankDetail.PaymentMethod = item.PaymentMethod;
                    payeeBankDetail.PayeeId = item.CompanyId;
                    payeeBankDetail.PayeeName = item.BeneficiaryName;
                    // PaymentDate and SettledAmount must have values here, or .Value throws
                    // InvalidOperationException.
                    payeeBankDetail.PaymentDate = item.PaymentDate.Value;

                    payeeBankDetail.SettledAmount = item.SettledAmount.Value;

                    payeeBankDetail.SettlementDate = item.SettlementDate;
                  

                    finaliseList.Add(payeeBankDetail);
                }

                //Multiple any negative value by -1
                finaliseEntityList.Where(x => x.BankAmount < decimal.Zero).ToList().ForEach(x => x.SettledAmount *= -1);

                // This and the sign flip above it change the wrapped entities, not the
                // PayeeBankDetail objects already built in finaliseList.
                finaliseEntityList.ForEach(x => x.PaymentMethod = _accountsPaymentMethod);

                // Passes the view model's current cancellation token to the service call.
                CancellationToken token = GetCurrentCancellationToken();



                // A non-empty result means the service reported errors, one string per problem.
                List<string> errorsOutput = await VMService.DataService.AccountsServiceCoreAPI.FinaliseAccountsPayable(coyID, finaliseList, false, token);
                if(errorsOutput != null && errorsOutput.Any())
                {
                    // Joins each error onto its own line for a single alert.
                    var errors = "";
                    errorsOutput.ForEach(x =>
                    {
                        errors += x.ToString() + "\n";
                    });
                    // Broadcasts the current rows under the "RefreshCrewAPFinaliseTab" token so
                    // listeners can refresh the finalise tab.
                    Messenger.Default.Send(FinaliseInvoiceList.ToList(), "RefreshCrewAPFinaliseTab");
                    VMService.DialogService.Alert(errors);
                }
                else
                {
                    // The success message is shown only when the service returns null or an empty
                    // list.
                    VMService.DialogService.AlertOnUI(MessageType.Accept, Messages.FinalisePaymentSuccessfulMessage);
                }
                //Reset Search grid        
                Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment, NavigationContext.ParentNavigationContext.ID);
                // Busy is cleared and the dialog closed on both the error and the success path.
                RemoveIsBusy();
              
                CloseAfterSave();
            }
            else
            {
                RemoveIsBusy();
                // With no rows left, the dialog closes without calling the service.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            if (_finaliseInvoiceList != null)
            {
                // Unsubscribes before cleanup so no row keeps a reference back to this dialog.
                _finaliseInvoiceList.ToList().ForEach(x => x.PropertyChanged -= OnFinalizeCollectionChanged);

                _finaliseInvoiceList.Cleanup();
                _finaliseInvoiceList = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_parameter != null)
            {
                // The parameter object handed in by the caller is cleaned up here as well, so the
                // caller should not reuse it after this dialog closes.
                _parameter.Cleanup();
                _parameter = null;
            }

            // Dropping the command means a later read of SaveCommand creates a new one.
            _saveCommand = null;

            // The base cleanup runs last, after every child view model has been released.
            base.Cleanup();
        }
        #endregion        
    }
}
