/*
 * Backs a dialog that takes a set of selected payee and bank invoice wrappers, lets the user set
 * settlement dates, checks those dates against an allowed window, and submits the batch for
 * finalisation. Refresh reads the invoices, the accounting company and the payment method from a
 * dictionary, fills FinalisePaymentList with CopyNew results and rebuilds the side detail view.
 * Finalise works out the allowed date, clears settlement dates that break a rule, and continues
 * only when every item validates. FinaliseExecute may drop items whose payment date is out of
 * range after an alert, and FinalisePayment posts the rest to the accounts service. On success a
 * pay-note report is requested per entity, and ReportCreated opens the file when the notification
 * service answers with the matching request ID.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using Enumerations = EvraTo.DataServices.Shared.Enumerations;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Helpers;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices;
using GalaSoft.MvvmLight;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts;
using EvraTo.Framework.Common.DataServices.WebApiServices;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PFFinalisePaymentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Working list shown in the dialog. Each Refresh that carries invoices replaces it with a
        /// new collection built from CopyNew results of the caller's wrappers, so edits here are
        /// made on those copies.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper> _finalisePaymentList = null;
        public SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper> FinalisePaymentList
        {
            get { return _finalisePaymentList; }
            set
            {
                Set(() => FinalisePaymentList, ref _finalisePaymentList, value);

            }
        }

        private bool _isDetailVisible;
        public bool IsDetailVisible
        {
            get { return _isDetailVisible; }
            set { Set(() => IsDetailVisible, ref _isDetailVisible, value); }
        }

        private SideDetailViewModel _detailsView = null;
        public SideDetailViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        /// <summary>
        /// Set in Refresh. It decides where SettledAmount comes from, whether ExchangeDifference is
        /// kept, whether the settlement date column shows, which validation branch Finalise takes
        /// and which report parameters are sent.
        /// </summary>
        private AccountsPaymentMethod _accountsPaymentMethod;
        /// <summary>
        /// Accounting company context from Refresh. When it is null, Finalise skips all date checks
        /// and goes straight to FinalisePayment.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _parameter = null;
        /// <summary>
        /// Switched on by the first Finalise and not switched off anywhere in this class.
        /// </summary>
        private bool _isApplyValidation;
        public bool IsApplyValidation
        {
            get { return _isApplyValidation; }
            set { Set(() => IsApplyValidation, ref _isApplyValidation, value); }
        }

        private bool _isSettlementDateVisible;

        public bool IsSettlementDateVisible
        {
            get { return _isSettlementDateVisible; }
            set { Set(() => IsSettlementDateVisible, ref _isSettlementDateVisible, value); }
        }

        private DateTime? _allSettlementDate;
        public DateTime? AllSettlementDate
        {
            get { return _allSettlementDate; }
            // Set returns true only when the value actually changes. Only then is a non-null date
            // pushed onto every item, so clearing the field to null leaves each item's own date as
            // it is.
            set
            {
                if (Set(() => AllSettlementDate, ref _allSettlementDate, value))
                {
                    if (FinalisePaymentList != null && FinalisePaymentList.Any())
                    {
                        if (AllSettlementDate != null)
                        {
                            FinalisePaymentList.ToList().ForEach(item => item.SettlementDate = (DateTime)AllSettlementDate);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// _isVessel and _vesselEntityName are filled in Refresh and used only as report parameters
        /// in PrintSelectedInvoices.
        /// </summary>
        private bool _isVessel;
        private string _vesselEntityName;
        /// <summary>
        /// Last ID returned by InitiateReportRequest. ReportCreated compares incoming responses
        /// against it.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Start of the allowed posting period, chosen in Refresh from the two management start
        /// dates. It is the lower bound in the date checks and the base for the threshold date when
        /// there is no cut-off.
        /// </summary>
        private DateTime? _startDate;

        /// <summary>
        /// Field initialisers run before this body, so _isForPostFixture is already true when the
        /// placeholder detail view is built. The ReportCreated subscription made here must be
        /// undone in Cleanup.
        /// </summary>
        public PFFinalisePaymentDialogViewModel() : base("Finalise Payment Summary", "Finalise Payment Summary", new ResourceIcon("AccountsPayableGeometry"))
        {
            DetailsView = new SideDetailViewModel(this.NavigationContext, IsDetailVisible, _isForPostFixture);
            if (this.IsInDesignMode)
            {
                this.FinalisePaymentList = new SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>(Model.Randomizer.GetAwaitingFinalisationManual());
            }

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        private RelayCommand _finaliseCommand;
        public RelayCommand FinaliseCommand
        {
            get
            {
                // Created once on first access. It can run only while the list holds at least one
                // item.
                return _finaliseCommand ?? (_finaliseCommand = new RelayCommand(Finalise, CanFinalise));
            }
        }

        private RelayCommand _removeFromFinalisePaymentList = null;
        public RelayCommand RemoveFromFinalisePaymentList
        {
            get
            {
                // Created once on first access. It can run only while at least one item is
                // selected.
                return _removeFromFinalisePaymentList ?? (_removeFromFinalisePaymentList = new RelayCommand(RemoveFromList, CanRemove));
            }
        }

        private bool _isForPostFixture = true;
        /// <summary>
        /// A non-null parameter must be a Dictionary&lt;string, object&gt; holding the three keys
        /// read below. The hard casts throw on a missing key or a wrong type. A null parameter only
        /// hides the details and refreshes the commands.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            DetailsView.IsVisible = false;
            if (parameter != null)
            {
                var otherParams = parameter as Dictionary<string, object>;

                var selectedInvoices = (List<AccountsPayablePayeeAndBankWrapper>)otherParams["ListOfSelectedInvoice"];
                _parameter = (AccountingCompanyPreviewWrapperViewModel)otherParams["ParameterObject"];
                _accountsPaymentMethod = (AccountsPaymentMethod)otherParams["AccountsPaymentMethodEnum"];
                // The settlement date column is shown only for Payment.
                IsSettlementDateVisible = _accountsPaymentMethod == AccountsPaymentMethod.Payment;
                _isVessel = _parameter != null ? _parameter.AccountingCompanyType == Enumerations.EnumsHelper.GetKeyValue<AccountingCompanyType>(AccountingCompanyType.Entity) : false;
                // Entity-type companies display CoyAndCoyNameDisplay, other types display
                // AccountingCompanyDisplay, and the value is empty when there is no company.
                _vesselEntityName = _parameter == null ? "" : _parameter.AccountingCompanyType == Enumerations.EnumsHelper.GetKeyValue<AccountingCompanyType>(AccountingCompanyType.Entity) ?
                    _parameter.CoyAndCoyNameDisplay : _parameter.AccountingCompanyDisplay;
                // The vessel start date wins when it is set and not in the future, or when the
                // purchase start date is missing or in the future. Otherwise the purchase start
                // date is used. Example: with no vessel start and a purchase start last month, the
                // purchase start is chosen. With a vessel start next week and no purchase start,
                // the future vessel start is chosen.
                _startDate = _parameter == null ? null : (_parameter.VesselManagementStartDate != null && _parameter.VesselManagementStartDate.Value.Date <= DateTime.Today)
                    || _parameter.VesPurchManagementStartDate == null || _parameter.VesPurchManagementStartDate.Value.Date > DateTime.Today ?
                    _parameter.VesselManagementStartDate : _parameter.VesPurchManagementStartDate;
                // When the dictionary holds no invoice list, the previous list and detail view
                // stay in place.
                if (selectedInvoices != null)
                {
                    if (FinalisePaymentList != null)
                    {
                        // The handler is unhooked before cleanup so the discarded collection can
                        // no longer call OnSelectionChanged.
                        FinalisePaymentList.OnSelectedItemsChanged -= OnSelectionChanged;
                        FinalisePaymentList.Cleanup();
                        FinalisePaymentList = null;
                    }

                    FinalisePaymentList = new SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>(NavigationContext);

                    foreach (var invoice in selectedInvoices)
                    {
                        var clonedWrapper = invoice.CopyNew(NavigationContext);
                        // For Receipt, the settled amount becomes the absolute BankAmount rounded
                        // to 2 places (banker's rounding), or 0 when BankAmount is null. For
                        // example, -1234.567 gives 1234.57 and -10.125 gives 10.12. Other methods
                        // keep the invoice's own SettledAmount.
                        clonedWrapper.SettledAmount = _accountsPaymentMethod != AccountsPaymentMethod.Receipt ? invoice.SettledAmount : (invoice.BankAmount != null ? (invoice.BankAmount) < 0 ? Math.Round(invoice.BankAmount.Value * -1, 2) : Math.Round(invoice.BankAmount.Value, 2) : 0);
                        clonedWrapper.BankCharges = invoice.BankCharges ?? 0;
                        // The exchange difference is carried over only for Payment. Finalise later
                        // reassigns it from ExchangeDifferenceAmount in both branches.
                        clonedWrapper.ExchangeDifference = (_accountsPaymentMethod == AccountsPaymentMethod.Payment) ? invoice.ExchangeDifferenceAmount : 0;
                        clonedWrapper.SetStartMarkDirty();
                        FinalisePaymentList.Add(clonedWrapper);
                    }

                    // Subscribed only after all items are added, so filling the list raises no
                    // selection handling.
                    FinalisePaymentList.OnSelectedItemsChanged += OnSelectionChanged;

                    if (DetailsView != null)
                    {
                        DetailsView.Cleanup();
                        DetailsView = null;
                    }

                    // The detail view is rebuilt against the new company parameter. The old one is
                    // cleaned up first so its resources are released before the reference is
                    // replaced.
                    DetailsView = new SideDetailViewModel(NavigationContext, _parameter, IsDetailVisible, "Manual", false, true, _isForPostFixture);
                }
            }

            // Runs in every case, including a null parameter or a missing invoice list.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Pushes the amounts of the single selected item into the visible detail view. With zero
        /// or several items selected it only refreshes the commands.
        /// </summary>
        private void RaiseDetailsDataChanges()
        {
            if (DetailsView != null && DetailsView.IsVisible && FinalisePaymentList != null
                && FinalisePaymentList.FilteredList.SelectedItemCount == 1)
            {
                DetailsView.ChangeAmounts(FinalisePaymentList.FilteredList.SelectedItems.FirstOrDefault());
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The detail panel is enabled and kept visible only while exactly one item is selected.
        /// That one item is broadcast as a SelectionMessage tagged with this NavigationContext ID,
        /// so listeners in the same context can react.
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
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(FinalisePaymentList.SelectedItems.FirstOrDefault(),
                   this.NavigationContext.ID, null));
            }

            RaiseCommandChanges();
        }

        private bool CanFinalise()
        {
            return FinalisePaymentList != null && FinalisePaymentList.Any();
        }

        /// <summary>
        /// Command handler. With a company context it computes allowedDate, clears settlement dates
        /// that break a rule for Payment, rounds exchange differences, and passes to
        /// FinaliseExecute only when every item validates. Without a company context the batch is
        /// finalised directly.
        /// </summary>
        private async void Finalise()
        {
            this.AddIsBusy();
            IsApplyValidation = true;

            if (FinalisePaymentList != null)
            {
                if (_parameter != null)
                {
                    // Awaited before the cut-off date, company type and thresholds are read below.
                    await _parameter.GetAccountCompanyAdditionalInfo();
                    // Entity companies use the entity threshold setting, any other non-blank type
                    // uses the vessel setting, and a blank type gives 0 days.
                    var thresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ? (_parameter.AccountingCompanyType == EnumsHelper.GetKeyValue<AccountingCompanyType>(AccountingCompanyType.Entity)
                      ? VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays : VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays) : 0;
                    // With a cut-off date, the threshold is cut-off plus the threshold days, so a
                    // cut-off on day D with 30 days gives D+30. Without a cut-off but with a start
                    // date S, it is S plus the days minus one, so S counts as day 1 and 30 days
                    // gives S+29. With neither date it is today.
                    var thresholdDate = _parameter.PurchaseLedgerCutOffDate == null ? (_startDate == null ? DateTime.Now.Date : _startDate.Value.AddDays(thresholdDays - 1)) : _parameter.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays);
                    var dateFor18Months = DateTime.Now.Date.AddMonths(18);
                    // The allowed date is the earlier of the threshold date and eighteen months
                    // from today.
                    DateTime allowedDate = dateFor18Months.Date < thresholdDate.Date ? dateFor18Months : thresholdDate;

                    // The three checks are an else-if chain, so one click clears dates for only
                    // the first rule that matches. Items breaking a later rule are caught on a
                    // later click.
                    if (_accountsPaymentMethod == AccountsPaymentMethod.Payment)
                    {
                        // Null settlement dates compare as false here, so items without a date are
                        // not cleared by this rule.
                        if (FinalisePaymentList.ToList().Any(item => item.SettlementDate > allowedDate.Date))
                        {
                            string openPeriodErrorMessage = null;
                            // The message reports the open period. It starts the day after the
                            // cut-off, or at the start date, or today, and ends at the allowed
                            // date.
                            if (_parameter.PurchaseLedgerCutOffDate != null)
                            {
                                openPeriodErrorMessage = string.Format(Model.Messages.ActionAllowanceLimitMessage, _parameter.PurchaseLedgerCutOffDate.Value.AddDays(1).ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            }
                            else if (_startDate != null)
                            {
                                openPeriodErrorMessage = string.Format(Model.Messages.ActionAllowanceLimitMessage, _startDate.Value.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            }
                            else
                            {
                                openPeriodErrorMessage = string.Format(Model.Messages.ActionAllowanceLimitMessage, DateTime.Now.Date.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            }

                            FinalisePaymentList.ToList().Where(item => item.SettlementDate > allowedDate.Date).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = openPeriodErrorMessage;
                            });
                        }
                        else if (FinalisePaymentList.ToList().Any(item => item.SettlementDate.HasValue && item.SettlementDate.Value < item.PaymentDate))
                        {
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate.HasValue && item.SettlementDate.Value < item.PaymentDate).ToList()
                                .ForEach(invoice =>
                                {
                                    invoice.SettlementDate = null;
                                    invoice.ErrorMessageSettledDate = Messages.SettlementDateGreaterOrEqualToPaymentDate;
                                });
                        }
                        else if (_accountsPaymentMethod == AccountsPaymentMethod.Payment && FinalisePaymentList.ToList().Any(item => item.SettlementDate.HasValue && _startDate.HasValue
                         && item.SettlementDate.Value < _startDate.Value.Date))
                        {
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate.HasValue && item.SettlementDate.Value < _startDate.Value.Date).ToList()
                                .ForEach(invoice =>
                                {
                                    invoice.SettlementDate = null;
                                    invoice.ErrorMessageSettledDate = string.Format(Messages.SettlementDateLessThanManagementAccountStart, _startDate.Value.Date.ToShortDateString());
                                });
                        }

                        // A null ExchangeDifferenceAmount stays null. Otherwise it is rounded to 2
                        // places and written to ExchangeDifference.
                        FinalisePaymentList.ToList().ForEach(x => x.ExchangeDifference = x.ExchangeDifferenceAmount == null ? x.ExchangeDifferenceAmount : Math.Round((decimal)x.ExchangeDifferenceAmount, 2));

                        // All stops at the first item whose Validate returns false, so items after
                        // it are not validated on this click.
                        if (FinalisePaymentList.ToList().All(x => x.Validate()))
                        {
                            FinaliseExecute(allowedDate);
                        }
                    }
                    else
                    {
                        // Receipts skip the settlement date rules. This replaces the 0 that
                        // Refresh assigned to ExchangeDifference.
                        FinalisePaymentList.ToList().ForEach(x => x.ExchangeDifference = x.ExchangeDifferenceAmount == null ? x.ExchangeDifferenceAmount : Math.Round((decimal)x.ExchangeDifferenceAmount, 2));
                        if (FinalisePaymentList.ToList().All(x => x.Validate()))
                        {
                            FinaliseExecute(allowedDate);
                        }
                    }
                }
                else
                {
                    await FinalisePayment();
                }
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Second gate, this time on PaymentDate. Items whose payment date is after allowedDate, or
        /// else before the start date, are marked clean and listed for removal behind an alert.
        /// When neither rule matches, the whole list is finalised at once.
        /// </summary>
        private async Task FinaliseExecute(DateTime allowedDate)
        {
            if (FinalisePaymentList != null)
            {
                DialogParameters alertDialogParameters = new DialogParameters();
                if (FinalisePaymentList.ToList().Any(item => item.PaymentDate.Date > allowedDate.Date))
                {
                    // allowedDate is formatted with default DateTime formatting here, unlike the
                    // application date format used elsewhere.
                    alertDialogParameters.Content = string.Format(Model.Messages.FinaliseThresholdLimitMessage, allowedDate, "Payment");
                    FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date > allowedDate.Date).ToList().ForEach(x => x.ClearIsDirty());
                    List<AccountsPayablePayeeAndBankWrapper> removeList = FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date > allowedDate.Date).ToList();
                    ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else if (_startDate.HasValue && FinalisePaymentList.ToList().Any(item => item.PaymentDate.Date < _startDate.Value.Date))
                {
                    alertDialogParameters.Content = string.Format(Messages.GroupPaymentDateLessThanManagementAccountStart, _startDate.Value.ToString(Constants.ApplicationDateFormat));
                    FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date < _startDate.Value.Date).ToList().ForEach(x => x.ClearIsDirty());
                    List<AccountsPayablePayeeAndBankWrapper> removeList = FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date < _startDate.Value.Date).ToList();
                    ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else
                {
                    await FinalisePayment();
                }
            }
        }

        /// <summary>
        /// The removal and the finalisation wait for the alert's Closed callback and run whatever
        /// the response. If every item is removed, FinalisePayment finds an empty list and only
        /// closes the dialog.
        /// </summary>
        private void ExecuteFinalizePayment(DialogParameters alertDialogParameters, List<AccountsPayablePayeeAndBankWrapper> failedInvoices)
        {
            alertDialogParameters.Closed = async (response) =>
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
        /// The first item's AccountingCompanyId is used for the whole batch. Entities with a
        /// negative BankAmount have their SettledAmount negated before sending, so settled 100 with
        /// bank -100 is sent as -100. Every entity is stamped with the current payment method.
        /// </summary>
        private async Task FinalisePayment()
        {
            if (FinalisePaymentList != null && FinalisePaymentList.Any())
            {
                var coyID = FinalisePaymentList.FirstOrDefault().AccountingCompanyId;

                List<PayeeBankDetail> finaliseEntityList = FinalisePaymentList.Select(x => x.Entity).ToList();

                finaliseEntityList.ToList().Where(x => x.BankAmount < 0).ToList().ForEach(x => x.SettledAmount = x.SettledAmount * -1);
                finaliseEntityList.ForEach(x => x.PaymentMethod = _accountsPaymentMethod);

                // Before each remote call the previous cancellation token is released and a fresh
                // one is created.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                this.AddIsBusy();

                List<string> errorsOutput = null;

                try
                {
                    errorsOutput = await VMService.DataService.AccountsServiceCoreAPI.FinaliseAccountsPayable(coyID, finaliseEntityList, false, token);
                }
                catch (OperationCanceledException taskEx)
                {
                    //Task Cancelled
                }

                // The dirty state and the busy marker are cleared before any result alert is
                // shown, whether the call succeeded or not.
                this.ClearIsDirty();
                this.RemoveIsBusy();

                // The returned messages are joined, each followed by a newline. Listeners on the
                // "Refresh Selected" token receive the current items, and a post-fixture refresh
                // message is also broadcast.
                if (errorsOutput != null && errorsOutput.Any())
                {
                    string errors = "";
                    errorsOutput.ForEach(x =>
                    {
                        errors += x.ToString() + "\n";
                    });

                    Messenger.Default.Send(FinalisePaymentList.ToList(), "Refresh Selected");
                    VMService.DialogService.Alert(errors);
                    Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.FinalisePayment));
                }
                else
                {
                    Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.FinalisePayment));
                    ReleaseCurrentCancelationToken();
                    CancellationToken token3 = CreateCurrentCancelationToken();
                    ReportLight reportRequestResult = null;

                    try
                    {
                        // Looks up the report definition by the key of RPT_AP_PaynotePayrun. A
                        // failed or cancelled lookup leaves it null.
                        reportRequestResult = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Enumerations.EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.RPT_AP_PaynotePayrun), token3);
                    }
                    catch (OperationCanceledException taskEx)
                    {
                        //Task Cancelled
                    }

                    // One report is requested per finalised entity, awaited in turn, each with its
                    // own token. If no report definition was found, one error alert is shown per
                    // entity.
                    foreach (var finaliseEntity in finaliseEntityList)
                    {
                        if (reportRequestResult != null)
                        {
                            var reportPayrunPayNote = PrintSelectedInvoices(coyID, finaliseEntity, reportRequestResult);
                            ReleaseCurrentCancelationToken();
                            CancellationToken token2 = CreateCurrentCancelationToken();
                            await Print(reportPayrunPayNote, token2);
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, Model.Messages.CanNotPrintMessage);
                        }
                    }

                    // The success alert appears after the loop, even when the report could not be
                    // found.
                    VMService.DialogService.AlertOnUI(MessageType.Success, Model.Messages.FinalisePaymentSuccessfulMessage);
                }
            }

            // Reached on the error path and on an empty list too, so the dialog closes in every
            // case that gets here.
            CloseAfterSave();
        }

        /// <summary>
        /// The dialog cannot close while any busy marker is outstanding.
        /// </summary>
        public override bool CanClose()
        {
            return !this.IsBusy;
        }

        /// <summary>
        /// Fills the parameters of the shared report definition and returns that same object. Each
        /// call therefore overwrites the values set for the previous entity. Names are matched with
        /// Contains in the order below, and the first match wins.
        /// </summary>
        private ReportLight PrintSelectedInvoices(string accountCompanyId, PayeeBankDetail response, ReportLight reportRequest)
        {
            reportRequest.ReportFormat = ReportExportTypes.PDF;

            foreach (var param in reportRequest.ReportParameters)
            {
                if (param.ParameterName.Contains("@sCoyId"))
                {
                    param.ValueToSet = new List<object>() { accountCompanyId };
                }
                else if (param.ParameterName.Contains("@sPaymentRef"))
                {
                    // Receipts use the pay-run number as the payment reference and set the manual
                    // flag to true. Every other method uses the pay-note number and false.
                    param.ValueToSet = new List<object>() { _accountsPaymentMethod == AccountsPaymentMethod.Receipt ? response.PayRunNumber : response.PayNoteNumber };
                }
                else if (param.ParameterName.Contains("@bIsManual"))
                {
                    param.ValueToSet = new List<object>() { _accountsPaymentMethod == AccountsPaymentMethod.Receipt ? true : false };
                }
                else if (param.ParameterName.Contains("PayeeID"))
                {
                    // A blank payee ID is sent as a single space, while a blank name or currency
                    // is sent as an empty string.
                    param.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(response.PayeeId) ? response.PayeeId : " " };
                }
                else if (param.ParameterName.Contains("PayeeName"))
                {
                    param.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(response.PayeeName) ? response.PayeeName : "" };
                }
                else if (param.ParameterName.Contains("PayCurrency"))
                {
                    param.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(response.PaymentCurrency) ? response.PaymentCurrency : "" };
                }
                else if (param.ParameterName.Contains("PayAmount"))
                {
                    param.ValueToSet = new List<object>() { response.PaymentAmount };
                }
                else if (param.ParameterName.Contains("PayDate"))
                {
                    param.ValueToSet = new List<object>() { response.PaymentDate };
                }
                else if (param.ParameterName.Contains("IsVessel"))
                {
                    param.ValueToSet = new List<object>() { _isVessel };
                }
                else if (param.ParameterName.Contains("VesselName"))
                {
                    param.ValueToSet = new List<object>() { _vesselEntityName };
                }
            }

            return reportRequest;
        }

        /// <summary>
        /// Stores the request ID so that ReportCreated can match the later notification. The busy
        /// marker is released in finally, whether the call succeeds, is cancelled or throws.
        /// </summary>
        private async Task Print(ReportLight reportRequest, CancellationToken token)
        {
            this.AddIsBusy();

            try
            {
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException taskEx)
            {
                //Task Cancelled
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Wraps the current request ID in a queue request and broadcasts it as an Add for this
        /// navigation context. It adds a busy marker that is not removed in this method.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest notificationRequest = new CustomQueueRequest()
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = false
            };
            this.AddIsBusy();
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(notificationRequest, ChangeTypes.Add, this.NavigationContext.ID));
        }

        /// <summary>
        /// The notification service raises this for every response. Only the one whose ResponseId
        /// equals the last request ID is handled, and its file is opened with the system's default
        /// handler if it exists.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                }

            }
        }

        /// <summary>
        /// Re-evaluates both commands and keeps the detail view enabled only while exactly one item
        /// is selected.
        /// </summary>
        public override void RaiseCommandChanges()
        {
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
                DetailsView.IsEnabled = FinalisePaymentList.SelectedItemCount == 1;
            }

            base.RaiseCommandChanges();
        }

        private bool CanRemove()
        {
            return FinalisePaymentList != null && FinalisePaymentList.SelectedItemCount > 0;
        }

        /// <summary>
        /// SelectedItems is copied with ToList because removing items changes the selection while
        /// the loop runs. Each item is marked clean before it leaves the list.
        /// </summary>
        private void RemoveFromList()
        {
            if (CanRemove())
            {
                foreach (var item in FinalisePaymentList.SelectedItems.ToList())
                {
                    item.ClearIsDirty();
                    FinalisePaymentList.Remove(item);
                }

                RaisePropertyChanged(() => FinalisePaymentList);
            }
        }

        /// <summary>
        /// Unhooks the handlers added in Refresh and the constructor and cleans up the child view
        /// models and the company parameter. The command fields are dropped, so a later access
        /// creates new instances.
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
    }
}
