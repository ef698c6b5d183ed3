/*
 * Runs a dialog that takes payee/bank rows chosen elsewhere, copies them into an editable list,
 * checks their settlement and payment dates against an allowed date window, and submits them for
 * finalisation. Refresh reads the rows, the company parameter and the payment method from a
 * dictionary, then builds cloned rows and a side detail view. Finalise works out the window and
 * checks settlement dates; FinaliseExecute may alert about rows whose payment date falls outside
 * it and drop them; FinalisePayment then sends the request. After a save with no errors, a payment
 * summary report is filled in and requested for each bank detail, and ReportCreated opens the file
 * whose response id matches the last request. Refresh must run before Finalise, because the list,
 * parameter, payment method and start date it sets are shared by every later step.
 */
#region << Using >>

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated.AwaitingFinalisationSubTabConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPaymentConsolidated.ConfirmPaymentSubTabConsolidated;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;
using EvraTo.Framework.Common.Model.Icons;

#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AwaitingFinalisationConsolidated
{
    public class FinalisePaymentNSDialogViewModel : BaseNavigationViewModel
    {
        #region << Private Fields >>

        /// <summary>
        /// Holds the rows produced by CopyNew in Refresh; removing rows here changes only this
        /// list, not the list the caller passed in.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayablePayeeAndBankNSWrapper> _finalisePaymentList;

        private bool _isDetailVisible;
        private SideDetailNSViewModel _detailsView;

        /// <summary>
        /// Set in Refresh. It picks the settled amount source, whether exchange differences start
        /// at zero, whether settlement dates are checked, the report's payment reference, and the
        /// PaymentMethod stamped on each request row.
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;
        
        /// <summary>
        /// Company context from Refresh. Its type and post-fixture flag decide whether the save API
        /// is called, and its cut-off and start dates feed the threshold window.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _parameter;

        /// <summary>
        /// Set to true the first time Finalise runs; nothing in this class sets it back to false.
        /// </summary>
        private bool _isApplyValidation;
        private bool _isSettlementDateVisible;

        private RelayCommand _finaliseCommand;

        private DateTime? _allSettlementDate;

        private string _vesselEntityName;
        /// <summary>
        /// Id returned by InitiateReportRequest. ReportCreated compares each queue response against
        /// it before opening a file.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Management start date chosen in Refresh and used for the threshold window, the
        /// settlement date check and the payment date check.
        /// </summary>
        private DateTime? _startDate;
        private RelayCommand _removeFromFinalisePaymentList;

        private bool _isForPostFixture;
        #endregion

        #region << Properties >>
        public SpecialisedObservableCollection<AccountsPayablePayeeAndBankNSWrapper> FinalisePaymentList
        {
            get { return _finalisePaymentList; }
            set { Set(() => FinalisePaymentList, ref _finalisePaymentList, value); }
        }

        public bool IsDetailVisible
        {
            get { return _isDetailVisible; }
            set { Set(() => IsDetailVisible, ref _isDetailVisible, value); }
        }
               
        public SideDetailNSViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }
        public bool IsApplyValidation
        {
            get { return _isApplyValidation; }
            set { Set(() => IsApplyValidation, ref _isApplyValidation, value); }
        }
        public bool IsSettlementDateVisible
        {
            get { return _isSettlementDateVisible; }
            set { Set(() => IsSettlementDateVisible, ref _isSettlementDateVisible, value); }
        }

        public DateTime? AllSettlementDate
        {
            get { return _allSettlementDate; }
            // Only a changed, non-null value is pushed to the rows: choosing 15 March sets every
            // row's SettlementDate to 15 March, while clearing the field leaves the rows' dates as
            // they were.
            set
            {
                if (Set(() => AllSettlementDate, ref _allSettlementDate, value))
                {
                    if (FinalisePaymentList != null && FinalisePaymentList.Any())
                    {
                        if (AllSettlementDate.HasValue)
                        {
                            FinalisePaymentList.ToList().ForEach(item => item.SettlementDate = AllSettlementDate.Value);                            
                        }
                    }
                }

            }
        }

        public RelayCommand FinaliseCommand
        {
            get
            {
                // Created on first access; CanFinalise enables it only while the list has at least
                // one row.
                return _finaliseCommand ?? (_finaliseCommand = new RelayCommand(Finalise, CanFinalise));
            }
        }
        public RelayCommand RemoveFromFinalisePaymentList
        {
            get
            {
                // Created on first access; CanRemove enables it only while at least one row is
                // selected.
                return _removeFromFinalisePaymentList ?? (_removeFromFinalisePaymentList = new RelayCommand(RemoveFromList, CanRemove));
            }
        }
        #endregion


        #region << Constructors >>
        public FinalisePaymentNSDialogViewModel()
            : base("Finalise Payment Summary", "Finalise Payment Summary", new ResourceIcon("AccountsPayableGeometry"))
        {
            // Gives DetailsView a value before any parameter arrives, because Refresh and
            // RaiseCommandChanges read it straight away; Refresh replaces it once data is
            // supplied.
            DetailsView = new SideDetailNSViewModel(NavigationContext, IsDetailVisible, _isForPostFixture);

            // The notification service keeps a reference to this handler until Cleanup removes it,
            // so every queue response reaches ReportCreated while the dialog exists.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion

        #region << Methods >>
        /// <summary>
        /// The parameter must be a dictionary holding ListOfSelectedInvoice, ParameterObject and
        /// AccountsPaymentMethodEnum with the cast types; otherwise the lookups or casts throw. A
        /// null parameter only re-evaluates the commands.
        /// </summary>
        protected override void Refresh(Object parameter)
        {
            DetailsView.IsVisible = false;

            if (parameter != null)
            {
                var _parameterSettings = parameter as Dictionary<string, object>;
                var selectedInvoices = (List<AccountsPayablePayeeAndBankNSWrapper>)_parameterSettings["ListOfSelectedInvoice"];
                _parameter = (AccountingCompanyPreviewWrapperViewModel)_parameterSettings["ParameterObject"];
                _accountsPaymentMethod = (AccountsPaymentMethod)_parameterSettings["AccountsPaymentMethodEnum"];

                // The settlement date input only applies to Electronic payments, and Finalise
                // checks settlement dates only for that method.
                IsSettlementDateVisible = _accountsPaymentMethod == AccountsPaymentMethod.Electronic ? true : false;

                // Used as the VesselName report value. Entity companies use CoyAndCoyNameDisplay,
                // other types use AccountingCompanyDisplay, and with no parameter it is empty.
                _vesselEntityName = _parameter == null ? "" : _parameter.AccountingCompanyType == AccountingCompanyType.Entity.GetKeyValue<AccountingCompanyType>() ? _parameter.CoyAndCoyNameDisplay : _parameter.AccountingCompanyDisplay;
                // Reads _parameter directly, so ParameterObject must be non-null. Example with
                // today 10 June: a vessel start of 1 July (future) and a purchase start of 1 May
                // gives 1 May; if both are in the future, the vessel date of 1 July is kept.
                _startDate = _parameter.VesselManagementStartDate.HasValue && _parameter.VesselManagementStartDate.Value.Date <= DateTime.Today ? _parameter.VesselManagementStartDate : (_parameter.VesPurchManagementStartDate.HasValue && _parameter.VesPurchManagementStartDate.Value.Date <= DateTime.Today ? _parameter.VesPurchManagementStartDate : _parameter.VesselManagementStartDate);

                if (selectedInvoices != null)
                {
                    // The old list is detached and cleaned before it is replaced, so its selection
                    // events stop calling OnSelectionChanged.
                    if (FinalisePaymentList != null)
                    {
                        FinalisePaymentList.OnSelectedItemsChanged -= OnSelectionChanged;
                        FinalisePaymentList.Cleanup();
                        FinalisePaymentList = null;
                    }

                    FinalisePaymentList = new SpecialisedObservableCollection<AccountsPayablePayeeAndBankNSWrapper>(NavigationContext);
                    foreach (var item in selectedInvoices)
                    {
                        var clone = item.CopyNew(NavigationContext);
                        // Methods other than Manual keep the source SettledAmount. Manual uses the
                        // absolute BankAmount rounded to two places, or zero when there is none: a
                        // BankAmount of -120.456 gives 120.46.
                        clone.SettledAmount = _accountsPaymentMethod != AccountsPaymentMethod.Manual ? item.SettledAmount : (item.BankAmount != null ? item.BankAmount < 0 ? Math.Round((item.BankAmount.Value * -1), 2) : Math.Round(item.BankAmount.Value, 2) : decimal.Zero);
                        clone.BankCharges = item.BankCharges ?? 0;
                        // Only Electronic carries the source exchange difference; every other
                        // method starts at 0. Finalise later overwrites this from
                        // ExchangeDifferenceAmount for all methods.
                        clone.ExchangeDifference = _accountsPaymentMethod != AccountsPaymentMethod.Electronic ? (decimal?)0 : item.ExchangeDifferenceAmount;
                        clone.SetStartMarkDirty();
                        FinalisePaymentList.Add(clone);
                    }

                    FinalisePaymentList.OnSelectedItemsChanged += OnSelectionChanged;

                    if (DetailsView != null)
                    {
                        DetailsView.Cleanup();
                        DetailsView = null;
                    }
                    // A new detail view bound to the parameter replaces the old one after that one
                    // is cleaned up. Every method other than Manual is labelled "Electronic".
                    DetailsView = new SideDetailNSViewModel(NavigationContext, _parameter, IsDetailVisible, _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", false, true, _isForPostFixture);

                }
            }

            // Runs on every Refresh, including a null parameter, so both commands re-check whether
            // they can run.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only when the detail view is shown and exactly one filtered row is selected does it get
        /// that row's amounts; zero or several selections leave it unchanged.
        /// </summary>
        private void RaiseDetailsDataChanges()
        {
            if (DetailsView != null
                && DetailsView.IsVisible
                && FinalisePaymentList != null
                && FinalisePaymentList.FilteredList.SelectedItemCount == 1)
            {
                DetailsView.ChangeAmounts(FinalisePaymentList.FilteredList.SelectedItems.FirstOrDefault());
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Enables the detail view only when exactly one row is selected and hides it otherwise. A
        /// single selection is also broadcast as a SelectionMessage tagged with this dialog's
        /// NavigationContext.ID.
        /// </summary>
        private void OnSelectionChanged()
        {
            if (DetailsView != null)
            {
                DetailsView.IsEnabled = FinalisePaymentList.SelectedItemCount == 1;
            }
            if (FinalisePaymentList == null || (FinalisePaymentList != null && FinalisePaymentList.SelectedItemCount != 1))
            {
                DetailsView.IsVisible = false;
            }
            if (FinalisePaymentList.SelectedItemCount == 1)
            {
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankNSWrapper>(FinalisePaymentList.SelectedItems.FirstOrDefault(), NavigationContext.ID));
            }

            RaiseCommandChanges();
        }

        private bool CanFinalise()
        {
            return FinalisePaymentList != null && FinalisePaymentList.Any();
        }
        /// <summary>
        /// Does date validation and then hands off to FinaliseExecute. With no company parameter,
        /// all date checks are skipped and FinalisePayment is called directly.
        /// </summary>
        private async void Finalise()
        {
            IsApplyValidation = true;
            if (FinalisePaymentList != null)
            {
                if (_parameter != null)
                {
                    await _parameter.GetAccountCompanyAdditionalInfo();
                    // Entity companies use the entity threshold setting, every other non-blank
                    // type uses the vessel setting, and a blank type gives 0 days.
                    double thresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ? _parameter.AccountingCompanyType == AccountingCompanyType.Entity.GetKeyValue<AccountingCompanyType>() ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : 0;
                    // With a cut-off date the window ends cut-off + days; otherwise start + days -
                    // 1; otherwise today. Example with 30 days: a cut-off of 31 March gives 30
                    // April, and a start date of 1 April also gives 30 April.
                    DateTime thresholdDate = _parameter.PurchaseLedgerCutOffDate.HasValue == false ? _startDate.HasValue == false ? DateTime.Now.Date : _startDate.Value.AddDays(thresholdDays - 1) : _parameter.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays);

                    var dateFor18Months = DateTime.Now.Date.AddMonths(18);
                    // The allowed date is whichever is earlier: the threshold date or today plus
                    // 18 months.
                    DateTime allowedDate = dateFor18Months.Date < thresholdDate.Date ? dateFor18Months : thresholdDate;

                    if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic)
                    {
                        //  invoice settlement date limitation validation
                        if (FinalisePaymentList.ToList().Any(item => item.SettlementDate > allowedDate.Date))
                        {
                            // The message shows the window start (the day after the cut-off, else
                            // the start date, else today) and allowedDate as its end.
                            string openPeriodErrorMessage = null;
                            if (_parameter.PurchaseLedgerCutOffDate.HasValue)
                            {
                                openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, _parameter.PurchaseLedgerCutOffDate.Value.AddDays(1).Date.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            }
                            else if (_startDate.HasValue)
                            {
                                openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, _startDate.Value.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            }
                            else
                            {
                                openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, DateTime.Now.Date.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            }

                            // Each offending row has its settlement date cleared and the message
                            // attached, so the user must pick a new date.
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate > allowedDate.Date).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = openPeriodErrorMessage;
                            });
                        }
                        //  invoice settlement date vs payment date validation
                        else if (FinalisePaymentList.ToList().Any(item => item.SettlementDate.HasValue && item.SettlementDate.Value < item.PaymentDate))
                        {
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate.HasValue && item.SettlementDate.Value < item.PaymentDate).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = Messages.SettlementDateGreaterOrEqualToPaymentDate;
                            });
                        }
                        //  invoice settlement date of Management Accounts Start Date validation
                        else if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic && FinalisePaymentList.ToList().Any(item => item.SettlementDate.HasValue && _startDate.HasValue && item.SettlementDate.Value < _startDate.Value.Date))
                        {
                            // Rows without a settlement date are left alone. The Any check above
                            // only passes when _startDate has a value.
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate.HasValue && item.SettlementDate.Value < _startDate.Value.Date).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = string.Format(Messages.SettlementDateLessThanManagementAccountStart, _startDate.Value.Date.ToShortDateString());
                            });
                        }

                        // ExchangeDifference is recomputed from ExchangeDifferenceAmount rounded
                        // to two places with .NET's default midpoint-to-even rule: 12.345 becomes
                        // 12.34, and null stays null.
                        FinalisePaymentList.ToList().ForEach(x =>
                        {
                            x.ExchangeDifference = x.ExchangeDifferenceAmount.HasValue ? (decimal?)Math.Round(x.ExchangeDifferenceAmount.Value, 2) : x.ExchangeDifferenceAmount;
                        });

                        // All stops at the first row whose Validate returns false, so rows after
                        // it are not validated on that click.
                        if (FinalisePaymentList.All(x => x.Validate()))
                        {
                            var result = FinaliseExecute(allowedDate);
                        }
                    }
                    else
                    {
                        // Non-Electronic payments skip every settlement date check and only round
                        // exchange differences before validating.
                        FinalisePaymentList.ToList().ForEach(x =>
                        {
                            x.ExchangeDifference = x.ExchangeDifferenceAmount.HasValue ? (decimal?)Math.Round(x.ExchangeDifferenceAmount.Value, 2) : x.ExchangeDifferenceAmount;
                        });

                        if (FinalisePaymentList.All(x => x.Validate()))
                        {
                            var result = FinaliseExecute(allowedDate);
                        }
                    }
                }
                else
                {
                    
                  await FinalisePayment();
                }
            }
        }

        /// <summary>
        /// Checks payment dates against the window. Rows dated after allowedDate are handled first;
        /// only if there are none, rows dated before the start date are handled. Rows from the
        /// matched group trigger an alert and are dropped before submitting; with no such rows it
        /// submits directly.
        /// </summary>
        private async Task FinaliseExecute(DateTime allowedDate)
        {
            if (FinalisePaymentList != null)
            {
                var alertDialogParameters = new DialogParameters();

                if (FinalisePaymentList.ToList().Any(item => item.PaymentDate.Date > allowedDate.Date))
                {
                    // The content is built from allowedDate and the word "Payment" in the
                    // threshold message.
                    alertDialogParameters.Content = string.Format(Messages.FinaliseThresholdLimitMessage, allowedDate, "Payment");

                    FinalisePaymentList.Where(item => item.PaymentDate.Date > allowedDate.Date).ToList().ForEach(invoice => invoice.ClearIsDirty());

                    var removeList = FinalisePaymentList.Where(item => item.PaymentDate.Date > allowedDate.Date).ToList();
                    ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else if (_startDate.HasValue && FinalisePaymentList.ToList().Any(item => item.PaymentDate.Date < _startDate.Value.Date))
                {
                    alertDialogParameters.Content = string.Format(Messages.GroupPaymentDateLessThanManagementAccountStart, _startDate.Value.ToString(Constants.ApplicationDateFormat));

                    FinalisePaymentList.Where(item => item.PaymentDate.Date < _startDate.Value.Date).ToList().ForEach(invoice => invoice.ClearIsDirty());

                    var removeList = FinalisePaymentList.Where(item => item.PaymentDate.Date < _startDate.Value.Date).ToList();
                    ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else
                {
                    await FinalisePayment();
                }
            }
        }

        /// <summary>
        /// When the alert closes, whatever the response, the listed rows are removed and the rest
        /// is submitted. If that empties the list, FinalisePayment does nothing because it requires
        /// at least one row.
        /// </summary>
        private void ExecuteFinalizePayment(DialogParameters alertDialogParameters, List<AccountsPayablePayeeAndBankNSWrapper> failedInvoices)
        {           
            alertDialogParameters.Closed = async response =>
            {
                if (failedInvoices != null && failedInvoices.Any())
                {                      
                    FinalisePaymentList.RemoveRange(failedInvoices);
                    RaisePropertyChanged(() => FinalisePaymentList);
                }
                    await FinalisePayment();
            };

            VMService.DialogService.Alert(alertDialogParameters);
        }

        /// <summary>
        /// Builds one request from all remaining rows and saves it. With errors it closes and
        /// reports them; with none it prints a payment summary for each bank detail. Both paths
        /// close the dialog and broadcast FinalisePayment.
        /// </summary>
        private async Task FinalisePayment()
        {
            if (FinalisePaymentList != null && FinalisePaymentList.Any())
            {
                var request = new FinalisePaymentRequest();
                // The parent company id is taken from the first row only.
                request.ParentCoyId = FinalisePaymentList.FirstOrDefault().AccountingCompanyId;
                request.BankDetails = FinalisePaymentList.Select(x => x.Entity).ToList();
                // Puts back the sign that Refresh removed for Manual payments: a row with
                // BankAmount -120.46 and SettledAmount 120.46 is sent as -120.46.
                request.BankDetails.Where(x => x.BankAmount < 0).ToList().ForEach(x => x.SettledAmount = x.SettledAmount * (-1));
                request.BankDetails.ForEach(x => x.PaymentMethod = _accountsPaymentMethod);

                // The previous cancellation token is released before a new one is made for the
                // save call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Start Busy
                AddIsBusy();
                List<string> errorsOutput = null;
                try
                {
                    // The two branches have the same effect: the save is called for Vessel or Hub
                    // companies whose post-fixture flag is null or false. For any other case
                    // errorsOutput stays null and the success path runs.
                    if ((_parameter.AccountingCompanyType == AccountingCompanyType.Vessel.GetKeyValue<AccountingCompanyType>() &&
                         !(_parameter.IsPostFixtureDataloy.HasValue && _parameter.IsPostFixtureDataloy.Value)) ||
                        (_parameter.AccountingCompanyType == AccountingCompanyType.Hub.GetKeyValue<AccountingCompanyType>() &&
                         (_parameter.IsPostFixtureDataloy.HasValue ? !_parameter.IsPostFixtureDataloy.Value : true)))
                    {
                        errorsOutput = await VMService.DataService.SSFinanceAPI.SaveFinalisePayment(request, token);
                    }
                }
                catch (OperationCanceledException) { }
                ClearIsDirty();
                if (errorsOutput != null && errorsOutput.Any())
                {
                    string errors = "";
                    // Each error is followed by a newline, so ["A", "B"] becomes "A\nB\n".
                    errorsOutput.ForEach(x => { errors = errors + x.ToString() + "\n"; });

                    RemoveIsBusy();
                    CloseAfterSave();
                    // The remaining rows are sent under the "Refresh Selected" token before the
                    // errors are shown.
                    Messenger.Default.Send(FinalisePaymentList.ToList(), "Refresh Selected");

                    VMService.DialogService.Alert(errors);
                    Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment);
                    Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.FinalisePayment));
                }
                else
                {
                    ReleaseCurrentCancelationToken();
                    var token2 = CreateCurrentCancelationToken();
                    ReportLight reportRequest = null;
                    try
                    {
                        // The payment summary report definition is fetched once and reused for
                        // every bank detail below.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.PaymentSummary.GetKeyValue<ReportMaster>(), token2);   
                    }
                    catch (OperationCanceledException) { }

                    foreach (var finaliseEntity in request.BankDetails)
                    {
                        if (reportRequest != null)
                        {
                            // PrintSelectedInvoices overwrites the parameters of the same
                            // ReportLight object, so each Print sends the current row's values.
                            PrintSelectedInvoices(request.ParentCoyId, finaliseEntity, reportRequest);
                            ReleaseCurrentCancelationToken();
                            var token3 = CreateCurrentCancelationToken();
                            await Print(reportRequest, token3);
                        }
                        else
                        {
                            // Without a report definition, this error is shown once per bank
                            // detail.
                            VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
                        }
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.FinalisePaymentSuccessfulMessage);
                }
                RemoveIsBusy();
                CloseAfterSave();
                Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment);
            }
        }

        /// <summary>
        /// Closing is refused while any busy operation is still counted.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        /// <summary>
        /// Fills report parameters by substring match on their names; the first branch that matches
        /// in this if/else chain wins. A blank PayeeId becomes a single space, while a blank payee
        /// name or currency becomes an empty string. It changes and returns the same object it was
        /// given.
        /// </summary>
        private ReportLight PrintSelectedInvoices(string accountCompanyId, PayeeBankDetailResponse response, ReportLight reportRequest)
        {
            
            reportRequest.ReportFormat = ReportExportTypes.PDF;

            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sCoyId"))
                {
                    parameter.ValueToSet = new List<object> { accountCompanyId };
                }
                else if (parameter.ParameterName.Contains("@sPaymentRef"))
                {
                    // Manual payments use PayRunNumber as the payment reference; every other
                    // method uses PayNoteNumber.
                    parameter.ValueToSet = new List<object> { _accountsPaymentMethod == AccountsPaymentMethod.Manual ? response.PayRunNumber : response.PayNoteNumber };
                }
                else if (parameter.ParameterName.Contains("@bIsManual"))
                {
                    parameter.ValueToSet = new List<object> { _accountsPaymentMethod == AccountsPaymentMethod.Manual ? true : false };
                }
                else if (parameter.ParameterName.Contains("PayeeID"))
                {
                    parameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(response.PayeeId) ? response.PayeeId : " " };
                }
                else if (parameter.ParameterName.Contains("PayeeName"))
                {
                    parameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(response.PayeeName) ? response.PayeeName : "" };
                }
                else if (parameter.ParameterName.Contains("PayCurrency"))
                {
                    parameter.ValueToSet = new List<object> { !string.IsNullOrWhiteSpace(response.PaymentCurrency) ? response.PaymentCurrency : "" };
                }
                else if (parameter.ParameterName.Contains("PayAmount"))
                {
                    parameter.ValueToSet = new List<object> { response.PaymentAmount };
                }
                else if (parameter.ParameterName.Contains("PayDate"))
                {
                    parameter.ValueToSet = new List<object> { response.PaymentDate };
                }
                else if (parameter.ParameterName.Contains("VesselName"))
                {
                    parameter.ValueToSet = new List<object> { _vesselEntityName };
                }                             
            }

            return reportRequest;
        }
        /// <summary>
        /// Sends the filled report to the report queue and stores the returned id, keeping the busy
        /// indicator up only for the duration of that call.
        /// </summary>
        private async Task Print(ReportLight reportRequest, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException) {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A blank or null id means no report was queued, so the user is told to retry.
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Wraps the current report request id in a queue request and broadcasts it as an Add
        /// change tagged with this dialog's NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger()
        {
            var request = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = false                
            };

            AddIsBusy();
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }
        
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other request ids are ignored, and a missing file is skipped silently.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {                
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    // Process.Start with a file path opens the file in the application registered
                    // for its type.
                    Process.Start(reportGenerationMessage.FilePath);
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // The getters create the commands on first access, so these checks always find a
            // command.
            if (FinaliseCommand != null)
            {
                FinaliseCommand.RaiseCanExecuteChanged();
            }
            if (RemoveFromFinalisePaymentList != null)
            {
                RemoveFromFinalisePaymentList.RaiseCanExecuteChanged();
            }

            if (FinalisePaymentList != null)
            {
                // The detail view is enabled only while exactly one row is selected.
                DetailsView.IsEnabled = FinalisePaymentList.SelectedItemCount == 1;
            }

            base.RaiseCommandChanges();
        }

        private bool CanRemove()
        {
            return FinalisePaymentList != null && FinalisePaymentList.SelectedItemCount > 0;
        }
        /// <summary>
        /// The selection is copied to a list first, so removing rows does not change the sequence
        /// being looped over. Each row is marked clean before it leaves the list.
        /// </summary>
        private void RemoveFromList()
        {
            if (CanRemove())
            {
                var selectedItems = FinalisePaymentList.SelectedItems.ToList();
                foreach (var selectedItem in selectedItems)
                {
                    selectedItem.ClearIsDirty();
                    FinalisePaymentList.Remove(selectedItem);
                }

                // The list property is raised again so bindings re-read it after the removals.
                RaisePropertyChanged(() => FinalisePaymentList);
            }
        }

        /// <summary>
        /// Releases everything this dialog holds: it detaches the selection handler, cleans the
        /// list, the detail view and the company parameter passed in by the caller, and
        /// unsubscribes from queue responses. The commands are cleared, so their getters would
        /// rebuild them if the dialog were used again.
        /// </summary>
        public override void Cleanup()
        {
            if (_finalisePaymentList != null)
            {
                FinalisePaymentList.OnSelectedItemsChanged -= OnSelectionChanged;
                _finalisePaymentList.Cleanup();
                _finalisePaymentList = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            _finaliseCommand = null;
            _removeFromFinalisePaymentList = null;           

            base.Cleanup();
        }

        #endregion
    }
}
