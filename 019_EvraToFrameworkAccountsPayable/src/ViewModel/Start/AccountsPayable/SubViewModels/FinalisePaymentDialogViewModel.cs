/*
 * Backs the dialog that finalises a batch of selected accounts-payable payments. Refresh receives
 * the selected payments, the accounting company and the payment method, and copies the payments
 * into an editable list. FinaliseCommand runs Finalise, then Save, which checks settlement dates
 * against an allowed window. FinaliseExecute then checks payment dates and can drop out-of-range
 * rows after an alert. FinalisePayment calls the finalise API chosen by company type, then either
 * shows the returned errors or prints a report per finalised entity. Report request ids are kept
 * so ReportCreated, subscribed in the constructor and removed in Cleanup, opens only this dialog's
 * generated files.
 */
using GalaSoft.MvvmLight;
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
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Accounts;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class FinalisePaymentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Passed to FinaliseAccountsPayable through GetValueOrDefault, so an unset value counts as
        /// false.
        /// </summary>
        private bool? _isAccountingCompanyRateApplicable = false;
        /// <summary>
        /// Holds copies made in Refresh, not the caller's items, so edits here do not reach the
        /// list that opened the dialog.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper> _finalisePaymentList;
        private bool _isDetailVisible;
        private SideDetailViewModel _detailsView;
        private AccountsPaymentMethod _accountsPaymentMethod;
        /// <summary>
        /// Accounting company from Refresh. It decides the threshold days, the start date, the
        /// finalise API branch and the report entity name, and Cleanup disposes it.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _parameter;
        private bool _isApplyValidation;
        private bool _isSettlementDateVisible;
        private DateTime? _allSettlementDate;
        /// <summary>
        /// Sent as the IsVessel report parameter; it is true only when a company was passed and its
        /// type is Vessel.
        /// </summary>
        private bool _isVessel;
        private string _vesselEntityName;
        private string _reportRequestId;
        /// <summary>
        /// Holds every id returned by InitiateReportRequest for the dialog's lifetime. It is read
        /// and written only under a lock on itself.
        /// </summary>
        private readonly HashSet<string> _reportRequestIds = new HashSet<string>();
        /// <summary>
        /// Management start date chosen in Refresh. Without a ledger cut-off it is the base of the
        /// threshold date, and it is also the lower bound for settlement and payment dates.
        /// </summary>
        private DateTime? _startDate;
        /// <summary>
        /// Only set here, so false is passed to both SideDetailViewModel constructors.
        /// </summary>
        private bool _isForPostFixture = false;
        /// <summary>
        /// Set while Finalise awaits Save, so a second command invocation during that time returns
        /// at once.
        /// </summary>
        private bool _isExcecuting;

        public SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper> FinalisePaymentList
        {
            get => _finalisePaymentList;
            set => Set(() => FinalisePaymentList, ref _finalisePaymentList, value);
        }
        public bool IsDetailVisible
        {
            get => _isDetailVisible;
            set => Set(() => IsDetailVisible, ref _isDetailVisible, value);
        }
        public SideDetailViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }
        public bool IsApplyValidation
        {
            get => _isApplyValidation;
            set => Set(() => IsApplyValidation, ref _isApplyValidation, value);
        }
        public bool IsSettlementDateVisible
        {
            get => _isSettlementDateVisible;
            set => Set(() => IsSettlementDateVisible, ref _isSettlementDateVisible, value);
        }
        public DateTime? AllSettlementDate
        {
            get => _allSettlementDate;
            set
            {
                // Only a changed, non-null date is pushed down. Setting null leaves every row's
                // own settlement date as it is.
                if (Set(() => AllSettlementDate, ref _allSettlementDate, value))
                {
                    if (FinalisePaymentList != null && FinalisePaymentList.Any())
                    {
                        if (AllSettlementDate.HasValue)
                        {
                            // The list is enumerated through a ToList snapshot.
                            FinalisePaymentList.ToList().ForEach(item =>
                            {
                                item.SettlementDate = AllSettlementDate.Value;
                            });
                        }
                    }
                }
            }
        }

        private RelayCommand _finaliseCommand;

        public RelayCommand FinaliseCommand
        {
            get
            {
                // RelayCommand takes a synchronous action, so the async lambda runs as
                // fire-and-forget. CanFinalise enables it only while the list has at least one
                // row.
                return _finaliseCommand ?? (_finaliseCommand = new RelayCommand(async () => await Finalise(), CanFinalise));
            }
        }
        private RelayCommand _removeFromFinalisePaymentList;

        public RelayCommand RemoveFromFinalisePaymentList
        {
            get
            {
                // CanRemove enables this only while at least one row is selected.
                return _removeFromFinalisePaymentList ?? (_removeFromFinalisePaymentList = new RelayCommand(RemoveFromList, CanRemove));
            }
        }

        public FinalisePaymentDialogViewModel() : base("Finalise Payment Summary", "Finalise Payment Summary", new ResourceIcon("AccountsPayableGeometry"))
        {
            // This detail view is a placeholder; Refresh replaces it once the company and payment
            // method are known.
            DetailsView = new SideDetailViewModel(NavigationContext, IsDetailVisible, _isForPostFixture);
            if (IsInDesignMode)
            {
                FinalisePaymentList = new SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>(Model.Randomizer.GetAwaitingFinalisationManual());
            }
            // Cleanup removes this handler again. Until then the notification service keeps a
            // reference to this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        protected override void Refresh(object parameter)
        {
            DetailsView.IsVisible = false;
            if (parameter != null)
            {
                // The parameter must be a dictionary with the keys ListOfSelectedInvoice,
                // ParameterObject and AccountsPaymentMethodEnum. A missing key throws
                // KeyNotFoundException, and a wrong value type throws InvalidCastException.
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                List<AccountsPayablePayeeAndBankWrapper> paramFinalisePaymentList = (List<AccountsPayablePayeeAndBankWrapper>)parameterDictionary["ListOfSelectedInvoice"];
                _parameter = (AccountingCompanyPreviewWrapperViewModel)parameterDictionary["ParameterObject"];
                _accountsPaymentMethod = (AccountsPaymentMethod)parameterDictionary["AccountsPaymentMethodEnum"];
                // Settlement dates are only entered for electronic payments, and only the
                // Electronic branch of Save validates them.
                IsSettlementDateVisible = _accountsPaymentMethod == AccountsPaymentMethod.Electronic;
                _isVessel = _parameter != null && _parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel);
                // Vessel companies show CoyAndCoyNameDisplay and other types show
                // AccountingCompanyDisplay. This text becomes the VesselName report parameter.
                _vesselEntityName = _parameter == null ? "" : _parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) ? _parameter.CoyAndCoyNameDisplay : _parameter.AccountingCompanyDisplay;
                // The vessel date wins when it is set and not in the future, or when the purchase
                // date is unset or in the future. Example: a vessel date tomorrow and a purchase
                // date last month gives the purchase date. If both are in the future, the second
                // test is true, so the vessel date is used.
                _startDate = (_parameter.VesselManagementStartDate.HasValue && !(_parameter.VesselManagementStartDate.Value.Date > DateTime.Today))
                   || !(_parameter.VesPurchManagementStartDate.HasValue && _parameter.VesPurchManagementStartDate.Value.Date <= DateTime.Today)
                   ? _parameter.VesselManagementStartDate
                    : _parameter.VesPurchManagementStartDate;
                if (paramFinalisePaymentList != null)
                {
                    // The old collection is unhooked and cleaned before it is replaced, so it no
                    // longer calls OnSelectionChanged.
                    if (FinalisePaymentList != null)
                    {
                        FinalisePaymentList.OnSelectedItemsChanged -= OnSelectionChanged;
                        FinalisePaymentList.Cleanup();
                        FinalisePaymentList = null;
                    }

                    FinalisePaymentList = new SpecialisedObservableCollection<AccountsPayablePayeeAndBankWrapper>(NavigationContext);

                    foreach (var item in paramFinalisePaymentList)
                    {
                        var selectedItem = item.CopyNew(NavigationContext);
                        // Any method other than Manual keeps the source SettledAmount. Manual uses
                        // the absolute bank amount rounded to two places, or 0 when there is none.
                        // Example: a BankAmount of -1234.567 gives 1234.57. FinalisePayment flips
                        // the sign back for negative bank amounts.
                        selectedItem.SettledAmount = _accountsPaymentMethod != AccountsPaymentMethod.Manual ? item.SettledAmount : !item.BankAmount.HasValue ? 0 : item.BankAmount >= 0 ? decimal.Round(item.BankAmount.Value, 2) : decimal.Round(item.BankAmount.Value * -1, 2);
                        selectedItem.BankCharges = item.BankCharges ?? 0;
                        // Only electronic payments carry an exchange difference into the copy;
                        // other methods start at 0.
                        selectedItem.ExchangeDifference = _accountsPaymentMethod == AccountsPaymentMethod.Electronic ? item.ExchangeDifferenceAmount : 0;
                        selectedItem.SetStartMarkDirty();
                        FinalisePaymentList.Add(selectedItem);
                    }

                    FinalisePaymentList.OnSelectedItemsChanged += OnSelectionChanged;
                    if (DetailsView != null)
                    {
                        DetailsView.Cleanup();
                        DetailsView = null;
                    }
                    // Any method other than Manual is labelled Electronic for the detail view.
                    DetailsView = new SideDetailViewModel(NavigationContext, _parameter, IsDetailVisible, _accountsPaymentMethod == AccountsPaymentMethod.Manual ? "Manual" : "Electronic", false, true, _isForPostFixture);
                }

                // Not awaited, so Refresh returns before the rate lookup ends. FinalisePayment
                // uses whatever value the flag holds when it runs.
                _ = IsAccountingCompanyRateApplicable(GetCurrentCancellationToken());
            }
            RaiseCommandChanges();
        }

        private void RaiseDetailsDataChanges()
        {
            // Amounts are pushed only when the panel is visible and exactly one filtered row is
            // selected.
            if (DetailsView != null && DetailsView.IsVisible && FinalisePaymentList != null && (FinalisePaymentList.FilteredList.SelectedItemCount == 1))
            {
                DetailsView.ChangeAmounts(FinalisePaymentList.FilteredList.SelectedItems.FirstOrDefault());
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// The detail panel follows a single selection. Anything other than exactly one selected
        /// row disables and hides it. One selected row is broadcast with the navigation context id
        /// so only listeners in this context respond.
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
                Messenger.Default.Send(new SelectionMessage<AccountsPayablePayeeAndBankWrapper>(FinalisePaymentList.SelectedItems.FirstOrDefault(), NavigationContext.ID));
            }

            RaiseCommandChanges();
        }

        private bool CanFinalise()
        {
            return FinalisePaymentList != null && FinalisePaymentList.Any();
        }

        private async Task Finalise()
        {
            // A reentrant call returns before AddIsBusy, so the busy count is not raised twice.
            if (_isExcecuting)
                return;
            AddIsBusy();
            // The finally block clears the flag and busy state even when Save throws.
            try
            {
                _isExcecuting = true;
                await Save();
            }
            finally
            {
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task Save()
        {
            // Turns on validation display before any checks run, so errors show on the first
            // attempt.
            IsApplyValidation = true;
            if (FinalisePaymentList != null)
            {
                if (_parameter != null)
                {
                    // Runs before the company type and PurchaseLedgerCutOffDate are read below.
                    await _parameter.GetAccountCompanyAdditionalInfoWithoutBusy();
                    // Vessel companies use the vessel threshold setting and other types use the
                    // entity setting. A blank company type gives 0 days.
                    double thresholdDays = !string.IsNullOrWhiteSpace(_parameter.AccountingCompanyType) ? _parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) ? VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays : VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays : 0;
                    // With a cut-off, the limit is the cut-off plus the threshold days. Without
                    // one, it is the start date plus days minus one, so the start day counts as
                    // day one (30 days from a start gives the 29th day after it). With neither,
                    // the limit is today.
                    var thresholdDate = !_parameter.PurchaseLedgerCutOffDate.HasValue ? !_startDate.HasValue ? DateTime.Now.Date : _startDate.Value.AddDays(thresholdDays - 1) : _parameter.PurchaseLedgerCutOffDate.Value.AddDays(thresholdDays);
                    var dateFor18Months = DateTime.Now.Date.AddMonths(18);
                    // The allowed date is the earlier of the threshold date and 18 months from
                    // today.
                    var allowedDate = dateFor18Months.Date < thresholdDate.Date ? dateFor18Months : thresholdDate;

                    if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic)
                    {
                        // Only the first failing rule of these three is applied per attempt; rows
                        // breaking a later rule are flagged on the next attempt. Offending rows
                        // lose their settlement date and get an error message before Validate
                        // runs.
                        if (FinalisePaymentList.ToList().Any(item => item.SettlementDate?.Date > allowedDate.Date))
                        {
                            string openPeriodErrorMessage = null;
                            // The range in the message starts the day after the cut-off, else at
                            // the start date, else today, and always ends at the allowed date.
                            if (_parameter.PurchaseLedgerCutOffDate.HasValue)
                                openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, _parameter.PurchaseLedgerCutOffDate.Value.AddDays(1).ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            else if (_startDate.HasValue)
                                openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, _startDate.Value.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            else
                                openPeriodErrorMessage = string.Format(Messages.ActionAllowanceLimitMessage, DateTime.Now.Date.ToString(Constants.ApplicationDateFormat), allowedDate.ToString(Constants.ApplicationDateFormat));
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate?.Date > allowedDate.Date).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = openPeriodErrorMessage;
                            });
                        }
                        else if (FinalisePaymentList.ToList().Any(item => item.SettlementDate != null && item.SettlementDate < item.PaymentDate))
                        {
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate != null && item.SettlementDate < item.PaymentDate).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = Messages.SettlementDateGreaterOrEqualToPaymentDate;
                            });
                        }
                        else if (_accountsPaymentMethod == AccountsPaymentMethod.Electronic && FinalisePaymentList.ToList().Any(item => item.SettlementDate != null && _startDate.HasValue && item.SettlementDate.Value < _startDate.Value.Date))
                        {
                            FinalisePaymentList.ToList().Where(item => item.SettlementDate != null && item.SettlementDate.Value < _startDate.Value.Date).ToList().ForEach(invoice =>
                            {
                                invoice.SettlementDate = null;
                                invoice.ErrorMessageSettledDate = string.Format(Messages.SettlementDateLessThanManagementAccountStart, _startDate.Value.Date.ToShortDateString());
                            });
                        }

                        // Every row's exchange difference is recalculated from
                        // ExchangeDifferenceAmount, rounded to two places; null stays null.
                        FinalisePaymentList.ToList().ForEach(x =>
                        {
                            x.ExchangeDifference = x.ExchangeDifferenceAmount.HasValue ? decimal.Round(x.ExchangeDifferenceAmount.Value, 2) : x.ExchangeDifferenceAmount;
                        });

                        // Enumerable.All stops at the first row that fails Validate, so later rows
                        // are not validated on that attempt.
                        if (FinalisePaymentList.All(x => x.Validate()))
                        {
                            await FinaliseExecute(allowedDate);
                        }
                    }
                    else
                    {
                        // As in the electronic branch, this replaces the zero set in Refresh with
                        // the rounded ExchangeDifferenceAmount.
                        FinalisePaymentList.ToList().ForEach(x =>
                        {
                            x.ExchangeDifference = x.ExchangeDifferenceAmount.HasValue ? decimal.Round(x.ExchangeDifferenceAmount.Value, 2) : x.ExchangeDifferenceAmount;
                        });

                        if (FinalisePaymentList.All(x => x.Validate()))
                        {
                            await FinaliseExecute(allowedDate);
                        }
                    }
                }
                else
                {
                    await FinalisePayment();
                }
            }
        }

        private async Task FinaliseExecute(DateTime allowedDate)
        {
            if (FinalisePaymentList != null)
            {
                DialogParameters alertDialogParameters = new DialogParameters();
                // Payment dates after the allowed date are checked first. The start-date rule
                // applies only when none are late. After an alert, FinalisePayment runs without
                // re-checking the other rule.
                if (FinalisePaymentList.ToList().Any(item => item.PaymentDate.Date > allowedDate.Date))
                {
                    alertDialogParameters.Content = string.Format(Messages.FinaliseThresholdLimitMessage, allowedDate, "Payment");
                    FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date > allowedDate.Date).ToList().ForEach(x => x.ClearIsDirty());
                    var removeList = FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date > allowedDate.Date).ToList();
                    ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else if (_startDate.HasValue && FinalisePaymentList.ToList().Any(item => item.PaymentDate.Date < _startDate.Value.Date))
                {
                    alertDialogParameters.Content = string.Format(Messages.GroupPaymentDateLessThanManagementAccountStart, _startDate.Value.ToString(Constants.ApplicationDateFormat));
                    FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date < _startDate.Value.Date).ToList().ForEach(x => x.ClearIsDirty());
                    var removeList = FinalisePaymentList.ToList().Where(item => item.PaymentDate.Date < _startDate.Value.Date).ToList();
                    ExecuteFinalizePayment(alertDialogParameters, removeList);
                }
                else
                {
                    await FinalisePayment();
                }
            }
        }

        private void ExecuteFinalizePayment(DialogParameters alertDialogParameters, List<AccountsPayablePayeeAndBankWrapper> failedInvoices)
        {
            // Rows are removed and the rest finalised only when the alert closes, whatever the
            // response. Nothing is sent before then.
            alertDialogParameters.Closed = async response =>
            {
                if (failedInvoices != null && failedInvoices.Any())
                {
                    FinalisePaymentList.RemoveRange(failedInvoices);
                    RaisePropertyChanged(() => FinalisePaymentList);
                }

                await FinalisePayment();
            };

            // Shows the alert; ExecuteFinalizePayment itself returns at once without waiting for
            // it.
            VMService.DialogService.Alert(alertDialogParameters);
        }

        private async Task FinalisePayment()
        {
            try
            {
                // The company id comes from the first row, so the whole request is sent under that
                // one company.
                if (FinalisePaymentList != null && FinalisePaymentList.Any())
                {
                    var request = new FinaliseAccountsPayableRequest
                    {
                        CoyId = FinalisePaymentList.FirstOrDefault().AccountingCompanyId,

                        FinaliseEntityList = FinalisePaymentList.Select(x => x.Entity).ToList(),
                    };

                    // Restores the negative sign on rows whose bank amount is negative. Example: a
                    // BankAmount of -1234.567 became 1234.57 in Refresh and is sent as -1234.57.
                    request.FinaliseEntityList.Where(x => x.BankAmount < 0).ToList().ForEach(x => { x.SettledAmount = (x.SettledAmount * -1); });
                    request.FinaliseEntityList.ForEach(x => x.PaymentMethod = _accountsPaymentMethod);

                    var token = GetCurrentCancellationToken();
                    List<string> errorsOutput = null;
                    bool isEntityFinalize = false;
                    // Vessel companies use the entity endpoint. Dataloy and ShipManagement
                    // companies that are not post-fixture use the standard endpoint with the rate
                    // flag. Post-fixture companies use the PF endpoint. Any other case sends
                    // nothing and leaves errorsOutput null.
                    if (_parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel))
                    {
                        isEntityFinalize = true;
                        errorsOutput = await VMService.DataService.AccountsServiceCoreAPI.FinaliseEntAccountsPayable(request.CoyId, request.FinaliseEntityList, token);
                    }
                    else if ((_parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Dataloy)) && (!_parameter.IsPostFixtureDataloy.HasValue || !_parameter.IsPostFixtureDataloy.Value)
                        || (_parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.ShipManagement) && (!_parameter.IsPostFixtureDataloy.HasValue || !_parameter.IsPostFixtureDataloy.Value)))
                    {
                        errorsOutput = await VMService.DataService.AccountsServiceCoreAPI.FinaliseAccountsPayable(request.CoyId, request.FinaliseEntityList, _isAccountingCompanyRateApplicable.GetValueOrDefault(), token);
                    }
                    else if (_parameter.IsPostFixtureDataloy.HasValue && _parameter.IsPostFixtureDataloy.Value)
                    {
                        errorsOutput = await VMService.DataService.AccountsServiceCoreAPI.PFFinaliseAccountsPayable(request, token);
                    }

                    ClearIsDirty();

                    // For the entity endpoint, a null result skips both the error and print paths.
                    // For the other paths, a null result counts as success and leads to printing.
                    if (isEntityFinalize && errorsOutput != null || !isEntityFinalize)
                    {
                        if (errorsOutput != null && errorsOutput.Any())
                        {
                            // The returned errors are joined into one alert text, one line each.
                            string errors = ""; errorsOutput.ForEach(x => { errors = errors + x.ToString() + "\n"; });
                            RemoveIsBusy();
                            CloseAfterSave();

                            // Sends the current rows under the Refresh Selected token so other
                            // views can reload them.
                            Messenger.Default.Send(FinalisePaymentList.ToList(), "Refresh Selected");

                            VMService.DialogService.Alert(errors);
                            Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment);
                            Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.FinalisePayment));
                        }
                        else
                        {
                            // One report template is fetched and its parameters are overwritten
                            // for each entity. Each Print is awaited before the next entity
                            // changes them.
                            var reportRequestResult = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.AccountsPayableReport), GetCurrentCancellationToken());
                            foreach (var finaliseEntity in request.FinaliseEntityList)
                            {
                                if (reportRequestResult != null)
                                {
                                    PrintSelectedInvoices(request.CoyId, finaliseEntity, reportRequestResult);
                                    await Print(reportRequestResult, GetCurrentCancellationToken());
                                }
                                else
                                {
                                    // With no template, this error is shown once per entity,
                                    // followed by the success message.
                                    VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
                                }
                            }
                            VMService.DialogService.AlertOnUI(MessageType.Success, Messages.FinalisePaymentSuccessfulMessage);
                        }
                    }

                    // Runs on every path that reached the API: the dialog closes and both refresh
                    // messages go out.
                    RemoveIsBusy();
                    CloseAfterSave();
                    Messenger.Default.Send(InvoiceCommentFunctionality.FinalisePayment);
                    Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.FinalisePayment));
                }
            }
            catch (OperationCanceledException)
            { }
        }

        public override bool CanClose()
        {
            // The dialog cannot be closed while a busy operation is counted.
            return !IsBusy;
        }

        /// <summary>
        /// Parameters are matched by substring in a fixed order, so the first branch whose text the
        /// name contains wins. Manual payments use PayRunNumber as the reference and others use
        /// PayNoteNumber. A blank payee id becomes a single space, while blank name and currency
        /// become empty strings. The template passed in is changed in place and also returned.
        /// </summary>
        private ReportLight PrintSelectedInvoices(string accountCompanyId, PayeeBankDetail response, ReportLight reportRequest)
        {
            reportRequest.ReportFormat = ReportExportTypes.PDF;
            foreach (ReportParameter parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sCoyId"))
                {
                    parameter.ValueToSet = new List<object>() { accountCompanyId };
                }
                else if (parameter.ParameterName.Contains("@sPaymentRef"))
                {
                    parameter.ValueToSet = new List<object>() { (_accountsPaymentMethod == AccountsPaymentMethod.Manual ? response.PayRunNumber : response.PayNoteNumber) };
                }
                else if (parameter.ParameterName.Contains("@bIsManual"))
                {
                    parameter.ValueToSet = new List<object>() { _accountsPaymentMethod == AccountsPaymentMethod.Manual };
                }
                else if (parameter.ParameterName.Contains("PayeeID"))
                {
                    parameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(response.PayeeId) ? response.PayeeId : " " };
                }
                else if (parameter.ParameterName.Contains("PayeeName"))
                {
                    parameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(response.PayeeName) ? response.PayeeName : "" };
                }
                else if (parameter.ParameterName.Contains("PayCurrency"))
                {
                    parameter.ValueToSet = new List<object>() { !string.IsNullOrWhiteSpace(response.PaymentCurrency) ? response.PaymentCurrency : "" };
                }
                else if (parameter.ParameterName.Contains("PayAmount"))
                {
                    parameter.ValueToSet = new List<object>() { response.PaymentAmount };
                }
                else if (parameter.ParameterName.Contains("PayDate"))
                {
                    parameter.ValueToSet = new List<object>() { response.PaymentDate };
                }
                else if (parameter.ParameterName.Contains("IsVessel"))
                {
                    parameter.ValueToSet = new List<object>() { _isVessel };
                }
                else if (parameter.ParameterName.Contains("VesselName"))
                {
                    parameter.ValueToSet = new List<object>() { _vesselEntityName };
                }
            };
            return reportRequest;
        }

        private async Task Print(ReportLight reportRequest, CancellationToken token)
        {
            try
            {
                // Every request id is kept, and ReportCreated matches responses against them.
                // A cancelled call leaves the previous id in place.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    lock (_reportRequestIds)
                    {
                        _reportRequestIds.Add(_reportRequestId);
                    }
                }
            }
            catch (OperationCanceledException)
            { }

            // A blank id, whether from a blank return or a cancelled first request, shows a retry
            // message.
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void SendRequestMessenger()
        {
            // Wraps the latest request id in a refresh message for listeners in this navigation
            // context.
            CustomQueueRequest queueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = false,
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Refresh, NavigationContext.ID));
        }

        /// <summary>
        /// The notification service raises this for every queue response; only responses whose id
        /// is in _reportRequestIds are handled. Ids are never removed, so every report this dialog
        /// requested stays recognised. A missing file is ignored; an existing one is opened through
        /// Process.Start.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            bool isOwnRequest = false;
            if (reportGenerationMessage != null)
            {
                lock (_reportRequestIds)
                {
                    isOwnRequest = reportGenerationMessage.ResponseId != null && _reportRequestIds.Contains(reportGenerationMessage.ResponseId);
                }
            }
            if (isOwnRequest)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                }
            }
        }

        /// <summary>
        /// Re-evaluates both commands' CanExecute and keeps the detail panel enabled only for a
        /// single selection.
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

        private void RemoveFromList()
        {
            if (CanRemove())
            {
                // The loop runs over a copy of the selection, so removing rows from
                // FinalisePaymentList does not disturb the enumeration.
                foreach (AccountsPayablePayeeAndBankWrapper unallocateItem in FinalisePaymentList.SelectedItems.ToList())
                {
                    unallocateItem.ClearIsDirty();

                    FinalisePaymentList.Remove(unallocateItem);
                }

                RaisePropertyChanged(() => FinalisePaymentList);
            }
        }

        /// <summary>
        /// The rate flag is reset to false on every refresh and looked up only for non-vessel
        /// companies. The lookup uses the company of the first listed payment.
        /// </summary>
        private async Task IsAccountingCompanyRateApplicable(CancellationToken token)
        {
            _isAccountingCompanyRateApplicable = false;
            List<AccCompanyApplicableRateRes> isApplicableRateResonse = null;

            // Vessel companies keep the false value and make no service call.
            if (_isVessel)
                return;

            AddIsBusy();
            try
            {
                // The lookup is for the first row's company only.
                isApplicableRateResonse = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(new List<string>() { FinalisePaymentList.FirstOrDefault().AccountingCompanyId }, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // The flag is taken from the entry whose CoyId matches that company. No match, or a
            // cancelled call, leaves it false.
            if (isApplicableRateResonse != null && isApplicableRateResonse.Any() && isApplicableRateResonse.Any(x => x.CoyId == FinalisePaymentList.FirstOrDefault().AccountingCompanyId))
            {
                _isAccountingCompanyRateApplicable = isApplicableRateResonse.FirstOrDefault(x => x.CoyId == FinalisePaymentList.FirstOrDefault().AccountingCompanyId).IsAccCompanyRateApplicable;
            }
        }

        public override void Cleanup()
        {
            if (_finalisePaymentList != null)
            {
                // The selection handler is detached before the collection is cleaned, so no
                // selection events reach this instance afterwards.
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
            // Removes the handler added in the constructor so this instance no longer receives
            // queue responses.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            // Clearing the command fields means the next access through the properties builds new
            // commands.
            _finaliseCommand = null;
            _removeFromFinalisePaymentList = null;
            base.Cleanup();
        }
    }
}
