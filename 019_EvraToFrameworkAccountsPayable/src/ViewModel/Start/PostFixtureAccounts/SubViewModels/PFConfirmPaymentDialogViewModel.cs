/*
 * Drives a dialog that confirms manual payments for payees chosen elsewhere, then optionally
 * queues payment-advice PDFs for them. Refresh reads the selected payees, a map of payee/bank
 * wrappers to their view models, and the payment type from a dictionary. It then takes ledger
 * cut-off dates and the company from the first payee. Save validates the dialog and drops payees
 * whose payment date falls outside the purchase-ledger window. It confirms the rest in parallel,
 * prints for successful responses if asked, and reports results through alerts and Messenger
 * before closing. Refresh has to run before Save, because Save reads the fields Refresh fills.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameterTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ConfirmPayment.ConfirmPaymentSubTab;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using SharedFunctions = EvraTo.Framework.AccountsPayable.Model.SharedFunctions;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class PFConfirmPaymentDialogViewModel : BaseNavigationViewModel
    {
        #region Private fields

        /// <summary>
        /// Filled from the "PaymentType" parameter in Refresh; in the shown code it only feeds the
        /// report's PayType parameter text, since confirm requests always send Manual.
        /// </summary>
        private InvoicePaymentTypeEnum _payType;
        /// <summary>
        /// Cut-off and year-start dates are copied from the first selected payee in Refresh. A null
        /// date means that bound is skipped in validation or replaced by a fallback in Save.
        /// </summary>
        private DateTime? _purchaseLedgerCutOffDate;
        private DateTime? _agentsLedgerCutOffDate;
        private DateTime? _managementYearStartDate;
        private string _accountingCompanyId;
        /// <summary>
        /// Set in Refresh to today plus _allowedFutureManualPaymentDateInDays; for example, 10
        /// March plus 5 days gives 15 March, the upper bound checked first by the PaymentDate rule.
        /// </summary>
        private DateTime _maximumPaymentSelectionDate;
        private DateTime? _paymentDate;
        private DateTime? _postingDate;
        /// <summary>
        /// These counters are reset to zero at the start of GenerateConfirmPaymentService; Save
        /// reads them afterwards to decide which cut-off alerts to show.
        /// </summary>
        private int _invalidAgentLedgerCutOffCount;
        private int _invalidPurchaseLedgerCutOffCount;
        private int _invalidSupplierDateCutOffCount;
        /// <summary>
        /// Holds the same list object the caller passed in, so the removals in
        /// GenerateConfirmPaymentService and the Clear in Cleanup also change the caller's list.
        /// </summary>
        private List<ConfirmPaymentViewModel> _selectedPayees;
        /// <summary>
        /// Maps each payee/bank wrapper to its view model. Refresh takes the latest posting date
        /// from the keys, and GenerateConfirmPaymentService finds wrapper keys by shared invoice
        /// header ids.
        /// </summary>
        private Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel> _apPayeeAndBankWrapperInvoices;
        private string _paymentReferenceText;
        private string _sharedSizeScope;
        private bool _isPrintInvoiceSelected;
        private readonly bool _isWeekendAllowed;
        private readonly int _allowedFutureManualPaymentDateInDays;
        private bool _isRemittanceAdviceSelected;
        private ObservableCollection<string> _cCRecepientsList;
        private string _enterEmailAddress;
        /// <summary>
        /// The pattern is case-insensitive and anchored at the start by \A and at the end by \Z, so
        /// IsMatch tests whether the whole text has an address shape.
        /// </summary>
        private Regex _emailRegex = new Regex(@"\A[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\Z", RegexOptions.IgnoreCase);
        private bool _isPayNoteNumberFieldVisible;
        /// <summary>
        /// Holds the id returned by the most recent InitiateReportRequest call;
        /// PrintSelectedInvoices writes and reads it across concurrent print tasks.
        /// </summary>
        private string _reportRequestId;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the payment date.
        /// </summary>
        /// <value>
        /// The payment date.
        /// </value>
        public DateTime? PaymentDate
        {
            get
            {
                return _paymentDate;
            }
            set
            {
                // The dirty flag is raised only once IsDataLoaded is true, so assignments made
                // while the dialog is loading don't count as user edits.
                if (IsDataLoaded)
                {
                    AddIsDirty();
                }

                Set(() => PaymentDate, ref _paymentDate, value);
                // The time part is stripped after Set has already raised the change, so the stored
                // value is date-only; for example, 1 March 14:30 is kept as 1 March 00:00.
                if (_paymentDate.HasValue)
                {
                    _paymentDate = _paymentDate.Value.Date;
                }
            }
        }

        /// <summary>
        /// Gets or sets the posting date.
        /// </summary>
        /// <value>
        /// The posting date.
        /// </value>
        public DateTime? PostingDate
        {
            get
            {
                return _postingDate;
            }

            set
            {
                // Set from the latest wrapper posting date in Refresh; the PaymentDate rule uses
                // it as the earliest allowed payment date.
                Set(() => PostingDate, ref _postingDate, value);
            }
        }

        /// <summary>
        /// Gets or sets the payment reference text.
        /// </summary>
        /// <value>
        /// The payment reference text.
        /// </value>
        public string PaymentReferenceText
        {
            get
            {
                return _paymentReferenceText;
            }
            set
            {
                Set(() => PaymentReferenceText, ref _paymentReferenceText, value);

                // Unlike PaymentDate, this marks the dialog dirty on every assignment, whether or
                // not data has loaded.
                AddIsDirty();
            }
        }

        public string SharedSizeScope
        {
            get { return _sharedSizeScope; }
            set
            {
                // Refresh sets this to "HasScope" when the pay note field is visible and null
                // otherwise.
                Set(() => SharedSizeScope, ref _sharedSizeScope, value);
            }
        }

        public bool IsPrintInvoiceSelected
        {
            get { return _isPrintInvoiceSelected; }
            set
            {
                Set(() => IsPrintInvoiceSelected, ref _isPrintInvoiceSelected, value);
            }
        }

        public bool IsRemittanceAdviceSelected
        {
            get { return _isRemittanceAdviceSelected; }
            set { Set(() => IsRemittanceAdviceSelected, ref _isRemittanceAdviceSelected, value); }
        }

        /// <summary>
        /// Gets or sets the cc recipients list.
        /// </summary>
        /// <value>
        /// The cc recipients list.
        /// </value>
        public ObservableCollection<string> CCRecipientsList
        {
            get { return _cCRecepientsList; }
            set { Set(() => CCRecipientsList, ref _cCRecepientsList, value); }
        }

        /// <summary>
        /// Gets or sets the enter email address.
        /// </summary>
        /// <value>
        /// The enter email address.
        /// </value>
        public string EnterEmailAddress
        {
            get { return _enterEmailAddress; }
            set { Set(() => EnterEmailAddress, ref _enterEmailAddress, value); }
        }

        public bool IsPayNoteNumberFieldVisible
        {
            get { return _isPayNoteNumberFieldVisible; }
            set { Set(() => IsPayNoteNumberFieldVisible, ref _isPayNoteNumberFieldVisible, value); }
        }

        #endregion

        #region Commands

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created lazily on first access; CanSave blocks it while busy, and
                // RaiseCommandChanges re-queries it.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        private RelayCommand _onEmailAddressChangedCommand;
        public RelayCommand OnEmailAddressChangedCommand
        {
            get
            {
                // The command has no CanExecute predicate, so it stays enabled while busy.
                return _onEmailAddressChangedCommand ?? (_onEmailAddressChangedCommand = new RelayCommand(OnEmailAddressChanged));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PFConfirmPaymentDialogViewModel"/> class.
        /// </summary>
        public PFConfirmPaymentDialogViewModel()
            : base("Confirm Payment", "Confirm Payment", new ResourceIcon("AccountsPayableGeometry"))
        {
            if (IsInDesignMode)
            {
                // Design-mode sample values. _paymentDate is written directly and the change
                // raised by hand, which bypasses the setter's dirty and truncation logic.
                _paymentDate = DateTime.Parse("2017-03-01");
                RaisePropertyChanged(() => PaymentDate);
                PaymentReferenceText = "Test invoice creation";
                EnterEmailAddress = "team@company.example";
                CCRecipientsList = new ObservableCollection<string>();
                CCRecipientsList.Add(EnterEmailAddress);
                SharedSizeScope = "HasScope";
            }

            // Rules are registered before any data arrives; they read fields that Refresh fills
            // later.
            AddValidationRules();
            // By default remittance advice is on and printing is off, so a save sends the CC list
            // unless the user unticks the advice.
            IsRemittanceAdviceSelected = true;
            IsPrintInvoiceSelected = false;
            // Global settings are read once here into readonly fields; later changes to them don't
            // reach this instance.
            _isWeekendAllowed = VMService.ModuleService.GlobalSettings.IsWeekendAllowed;
            _allowedFutureManualPaymentDateInDays = VMService.ModuleService.GlobalSettings.AllowedFutureManualPaymentDateInDays;

        }

        #endregion

        #region Refresh

        /// <summary>
        /// Refreshes the specified parameters.
        /// </summary>
        /// <param name="parameter">The parameters.</param>
        protected override void Refresh(object parameter)
        {
            // Any parameter that isn't a Dictionary<string, object> skips straight to
            // base.Refresh. A dictionary must hold ListOfSelectedInvoice, APPayeeAndBankWrapper
            // and PaymentType, or the indexer throws KeyNotFoundException.
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // The direct cast throws InvalidCastException on a wrong type. The "as" cast on
                // the next line instead gives null, and the following Max call then throws.
                _selectedPayees = (List<ConfirmPaymentViewModel>)parameters["ListOfSelectedInvoice"];
                _apPayeeAndBankWrapperInvoices =
                   parameters["APPayeeAndBankWrapper"] as Dictionary<AccountsPayablePayeeAndBankWrapper, ConfirmPaymentViewModel>;
                // The latest posting date among all wrappers becomes the lower bound for
                // PaymentDate in validation.
                PostingDate = _apPayeeAndBankWrapperInvoices.Keys.Max(x => x.PostingDate);
                _payType = (InvoicePaymentTypeEnum)parameters["PaymentType"];

                // Only the first payee's cut-off dates, year start and company are used for the
                // whole batch. With no payees, these fields and PaymentDate keep their previous
                // values.
                if (_selectedPayees != null && _selectedPayees.Any())
                {
                    _purchaseLedgerCutOffDate = _selectedPayees.First().PurchaseLedgerCutOffDate;
                    _agentsLedgerCutOffDate = _selectedPayees.First().AgentsLedgerCutOffDate;
                    _managementYearStartDate = _selectedPayees.First().ManagementYearStartDate;
                    _accountingCompanyId = _selectedPayees.First().AccountingCompanyId;
                    _maximumPaymentSelectionDate = DateTime.Now.Date.AddDays(_allowedFutureManualPaymentDateInDays);
                    // This runs after _maximumPaymentSelectionDate is set, so the validation
                    // triggered here already compares against the new bound.
                    PaymentDate = DateTime.Now.Date;
                    CCRecipientsList = new ObservableCollection<string>();
                }
                // The field is forced visible here, so SharedSizeScope on the next line always
                // becomes "HasScope".
                IsPayNoteNumberFieldVisible = true;
                SharedSizeScope = IsPayNoteNumberFieldVisible ? "HasScope" : null;
            }

            base.Refresh(parameter);
        }

        #endregion

        #region Raise Command Changes

        /// <summary>
        /// Raises the command changes for Properties
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Commands are created only when their getters are first read, so a null one has
            // nothing to refresh.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region CanClose

        public override bool CanClose()
        {
            // The dialog can't close while a save is in progress.
            var baseOperationSucceed = !IsBusy;
            return baseOperationSucceed;
        }

        #endregion

        #endregion

        #region Private methods
        /// <summary>
        /// Registers the validations.
        /// </summary>
        private void AddValidationRules()
        {
            // Checks run in order and the first failure's message is returned; null means valid.
            // For example, with today 10 March and 5 allowed days, 20 March fails the first date
            // check and 12 March fails the today check, both with
            // DateGreaterThanCurrentDateMessage.
            AddPropertyValidation(() => PaymentDate, () =>
            {
                if (!PaymentDate.HasValue)
                    return Messages.PaymentDateMissingValidationMessage;

                if (PaymentDate.Value > _maximumPaymentSelectionDate.Date)
                    return Messages.DateGreaterThanCurrentDateMessage;

                // Only applied when a management year start is known; it compares dates without
                // their time parts.
                if (_managementYearStartDate.HasValue && PaymentDate.Value.Date < _managementYearStartDate.Value.Date)
                    return string.Format(Messages.DateLessThanManagementAccountStartMessage, _managementYearStartDate.Value.ToString(Constants.ApplicationDateFormat));

                if (PaymentDate.Value.Date > DateTime.Now.Date)
                    return string.Format(Messages.DateGreaterThanCurrentDateMessage);

                // PostingDate.Value is read without a check, so this rule needs Refresh to have
                // set PostingDate.
                if (PaymentDate.Value.Date < PostingDate.Value.Date)
                    return string.Format(Messages.ConfirmationDateLessThanTodaysDate);

                // Weekend dates pass when the global IsWeekendAllowed setting is true.
                if ((PaymentDate.Value.DayOfWeek == DayOfWeek.Saturday || PaymentDate.Value.DayOfWeek == DayOfWeek.Sunday) && !_isWeekendAllowed)
                {
                    return string.Format(Messages.CanNotConfirmOnWeekend);
                }

                return null;
            });

            AddPropertyValidation(() => EnterEmailAddress, () =>
            {
                // Blank or whitespace text is valid; only non-blank text must match the regex, and
                // it is checked untrimmed.
                if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && !_emailRegex.IsMatch(EnterEmailAddress))
                {
                    return "Entered email address is invalid.";
                }

                return null;
            });
        }

        /// <summary>
        /// Determines whether this instance can cancel.
        /// </summary>
        /// <returns></returns>
        private bool CanCancel()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private void Cancel()
        {
            Close();
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            return !IsBusy;
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private async void Save()
        {
            // When validation fails, nothing else happens; the rule messages explain why.
            if (Validate())
            {
                // Busy state disables Save and Cancel through CanSave and CanCancel and blocks
                // CanClose until RemoveIsBusy.
                AddIsBusy();

                // These allowed dates repeat the computation in GenerateConfirmPaymentService;
                // here they only fill the cut-off alert text. Vessel is passed as the entity type
                // for both.
                DateTime poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, 
                     _managementYearStartDate,
                     VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                    VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays,
                      VesselEntityType.Vessel
);
                DateTime agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate,
                    _managementYearStartDate,
                    VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                    VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays,
                    VesselEntityType.Vessel
);


                // The earliest selectable date is the day after the cut-off when one exists;
                // otherwise it is the management year start, or today. For example, a cut-off of
                // 31 January gives 1 February.
                DateTime leastPOSelectableDate = !_purchaseLedgerCutOffDate.HasValue ? (_managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date) : (_purchaseLedgerCutOffDate.Value.Date.AddDays(1));


                DateTime leastAgentADVSelectableDate = !_agentsLedgerCutOffDate.HasValue ? (_managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date) : (_agentsLedgerCutOffDate.Value.Date.AddDays(1));

                List<Task<ConfirmPaymentResponse>> confirmPaymentTasks = new List<Task<ConfirmPaymentResponse>>();
                List<Task> printTasks = new List<Task>();
                List<AccountsPayablePayeeAndBankWrapper> notProcessed = new List<AccountsPayablePayeeAndBankWrapper>();

                // Any earlier token is released before a fresh one is created for the confirm
                // calls.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // This fills confirmPaymentTasks and notProcessed, and removes the out-of-window
                // payees from _selectedPayees in place.
                GenerateConfirmPaymentService(confirmPaymentTasks, notProcessed, _selectedPayees, token);


                // WhenAll won't throw on service errors, because PostFixtureConfirmSupplierPayment
                // catches every exception and returns null.
                await Task.WhenAll(confirmPaymentTasks);

                // A success is a non-null result with no validation errors. Null results, from
                // caught exceptions, count as neither success nor failure below.
                List<ConfirmPaymentResponse> succesFulTaskResponses = confirmPaymentTasks.Where(st => (st.Result != null && (st.Result.ValidationErrors == null || !st.Result.ValidationErrors.Any()))).Select(st => st.Result).ToList();

                // One success alert is shown per confirmed payrun number.
                succesFulTaskResponses.ForEach(sr => VMService.DialogService.AlertOnUI(MessageType.Success, string.Format(Messages.InvoicesConfirmedForPaymentSuccessfully, sr.PayrunNumber)));

                if (IsPrintInvoiceSelected)
                {
                    ReleaseCurrentCancelationToken();
                    // A separate token covers the template lookup. If it is cancelled,
                    // reportRequest stays null and the CanNotPrintMessage alert is shown.
                    var token2 = CreateCurrentCancelationToken();
                    ReportLight reportRequest = null;
                    try
                    {
                        var tag = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PaymentAdviceTemplateA4), token2);
                        reportRequest = tag;

                    }
                    catch (OperationCanceledException)
                    {
                    }

                    if (reportRequest != null)
                    {
                        // The lookup token is released before printing; each PrintSelectedInvoices
                        // call creates its own token.
                        ReleaseCurrentCancelationToken();

                        succesFulTaskResponses.ForEach(sr =>
                        {
                            // The template is copied for each response so that every report
                            // carries its own voucher list. The format is forced to PDF.
                            ReportLight currentReportRequest = new ReportLight();
                            currentReportRequest.Description = reportRequest.Description;
                            currentReportRequest.Filename = reportRequest.Filename;
                            currentReportRequest.Name = reportRequest.Name;
                            currentReportRequest.ReportFormat = ReportExportTypes.PDF;
                            currentReportRequest.ReportGroupId = reportRequest.ReportGroupId;
                            currentReportRequest.RptId = reportRequest.RptId;
                            currentReportRequest.Spname = reportRequest.Spname;
                            // A blank parameter is created for each template parameter, and the
                            // loop below copies name, id, title and value-set mode into it by
                            // position.
                            currentReportRequest.ReportParameters =
                                reportRequest.ReportParameters
                                .Select(rp => new ReportParameter { })
                                .ToList();

                            reportRequest.ReportParameters.ForEach(rr =>
                            {
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ParameterName = rr.ParameterName;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].RrpId = rr.RrpId;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].Title = rr.Title;
                                currentReportRequest.ReportParameters[reportRequest.ReportParameters.IndexOf(rr)].ValueSetMode = new ValueSetMode
                                {
                                    Description = rr.ValueSetMode.Description,
                                    PvmId = rr.ValueSetMode.PvmId
                                };
                            });

                            // _selectedPayees can't be empty here: a successful response exists
                            // only if at least one payee survived the cut-off filter and was sent.
                            string accountingCompanyId = _selectedPayees.First().AccountingCompanyId;

                            // Names are matched by substring and the first matching branch wins; a
                            // parameter matching none keeps ValueToSet unset.
                            foreach (var reportParams in currentReportRequest.ReportParameters)
                            {
                                if (reportParams.ParameterName.Contains("@accountingCompanyId"))
                                {
                                    reportParams.ValueToSet = new List<object> { accountingCompanyId };
                                }
                                else if (reportParams.ParameterName.Contains("@voucherListCSV"))
                                {
                                    // The voucher numbers are joined with commas, for example
                                    // ["V1","V2"] becomes "V1,V2". The outer Join over that single
                                    // string returns it unchanged.
                                    reportParams.ValueToSet = new List<object> { string.Join(",", string.Join(",", sr.VoucherNumbers)) };
                                }
                                else if (reportParams.ParameterName.Contains("PayType"))
                                {
                                    reportParams.ValueToSet = new List<object> { _payType.GetDescription() };
                                }
                                else if (reportParams.ParameterName.Contains("ShowDiscount"))
                                {
                                    reportParams.ValueToSet = new List<object> { false };
                                }
                                else if (reportParams.ParameterName.Contains("@IsAccountingCompanyRateApplicable"))
                                {
                                    reportParams.ValueToSet = new List<object> { false };
                                }
                            }
                            // Each print task starts when it is added; the WhenAll below waits for
                            // all of them before the failure alerts.
                            printTasks.Add(PrintSelectedInvoices(_selectedPayees.First().AccountingCompanyId, sr, currentReportRequest));
                        });
                        await Task.WhenAll(printTasks);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.CanNotPrintMessage);
                    }
                }

                // A failure is a non-null result that carries at least one validation error; only
                // the count is shown here.
                List<ConfirmPaymentResponse> failedTasks = confirmPaymentTasks.Where(st => st.Result != null && st.Result.ValidationErrors != null && st.Result.ValidationErrors.Any()).Select(st => st.Result).ToList();

                if (failedTasks != null && failedTasks.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, String.Format(Messages.InvoicesConfirmedForPaymentFailed, failedTasks.Count));
                }

                if (notProcessed != null && notProcessed.Any())
                {
                    // One alert is shown per cut-off type whose counter is non-zero, quoting the
                    // selectable range and the count of excluded invoices.
                    if (_invalidAgentLedgerCutOffCount != 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, string.Format(Messages.PostActionAllowanceLimitMessage,
                            leastAgentADVSelectableDate.ToString(Constants.ApplicationDateFormat),
                            agentAdvAllowedDate.ToString(Constants.ApplicationDateFormat),
                            _invalidAgentLedgerCutOffCount,
                            "Invoice(s)",
                            "Agents Ledger CutOff"));
                    }
                    if (_invalidPurchaseLedgerCutOffCount != 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, string.Format(Messages.PostActionAllowanceLimitMessage,
                            leastPOSelectableDate.ToString(Constants.ApplicationDateFormat),
                            poAllowedDate.ToString(Constants.ApplicationDateFormat),
                            _invalidPurchaseLedgerCutOffCount,
                            "Invoice(s)",
                            "Purchase Ledger CutOff"));
                    }

                    if (_invalidSupplierDateCutOffCount != 0)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information,
                            String.Format(Messages.InvoicesConfrimedForDateValidationFailed, _invalidSupplierDateCutOffCount));
                    }
                }

                // Messenger dispatches by message type. The failed responses list is sent even
                // when empty, followed by the refresh message and then the not-processed wrappers.
                Messenger.Default.Send(failedTasks);
                Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.FinalisePayment));

                // All tasks have finished by now, so disposing them is allowed.
                confirmPaymentTasks.ForEach(x => x.Dispose());
                printTasks.ForEach(x => x.Dispose());

                // Send Current Selcted not processed payee to the root view model
                Messenger.Default.Send(notProcessed);

                // Busy is cleared before CloseAfterSave so the dialog's CanClose check passes.
                RemoveIsBusy();
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Generates the confirm payment service.
        /// </summary>
        /// <param name="confirmPaymentTasks">The confirm payment tasks.</param>
        /// <param name="notProcessed"></param>
        /// <param name="selectedPayees">The selected payees.</param>
        /// <param name="token">The token.</param>
        private void GenerateConfirmPaymentService(List<Task<ConfirmPaymentResponse>> confirmPaymentTasks,
            List<AccountsPayablePayeeAndBankWrapper> notProcessed,
            List<ConfirmPaymentViewModel> selectedPayees,
            CancellationToken token)
        {
            // Only poAllowedDate and leastPOSelectableDate take part in the filter below; the
            // agent values are computed but not compared.
            DateTime poAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_purchaseLedgerCutOffDate, 
                _managementYearStartDate, 
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays,
                VesselEntityType.Vessel);
            DateTime agentAdvAllowedDate = SharedFunctions.CalculateAllowedPostingDate(_agentsLedgerCutOffDate,
                _managementYearStartDate,
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays,
                VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays,
                VesselEntityType.Vessel);


            DateTime leastPOSelectableDate = !_purchaseLedgerCutOffDate.HasValue ? (_managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date) : (_purchaseLedgerCutOffDate.Value.Date.AddDays(1));
            DateTime leastADVSelectableDate = !_agentsLedgerCutOffDate.HasValue ? (_managementYearStartDate.HasValue ? _managementYearStartDate.Value.Date : DateTime.Now.Date) : (_agentsLedgerCutOffDate.Value.Date.AddDays(1));


            var payeeToRemove = new List<ConfirmPaymentViewModel>();

            // The counters are reset so that each save reports only its own exclusions.
            _invalidAgentLedgerCutOffCount = 0;
            _invalidPurchaseLedgerCutOffCount = 0;
            _invalidSupplierDateCutOffCount = 0;
            foreach (var item in selectedPayees)
            {
                // check for Purchase Ledger Cut Off
                if (leastPOSelectableDate.Date > PaymentDate.Value.Date || PaymentDate.Value.Date > poAllowedDate.Date)
                {
                    // A payee counts only if some wrapper's view model shares at least one invoice
                    // header id with it. The first such wrapper's key goes to notProcessed and its
                    // value to payeeToRemove.
                    if (_apPayeeAndBankWrapperInvoices.Where(z=>z.Value.InvoiceHeaderIds.Any(x=> item.InvoiceHeaderIds.Any(y=>y == x))).Any())
                    {
                        notProcessed.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Key);
                        payeeToRemove.Add(_apPayeeAndBankWrapperInvoices.Where(z => z.Value.InvoiceHeaderIds.Any(x => item.InvoiceHeaderIds.Any(y => y == x))).First().Value);
                        _invalidPurchaseLedgerCutOffCount++;
                    }
                }
            }

            payeeToRemove.ForEach(x =>
            {
                // The selected payee whose InvoiceHeaderIds equals the matched view model's is
                // removed; if there is no match, nothing is removed.
                var selPayeeToRemove = selectedPayees.Where(y => y.InvoiceHeaderIds.Equals(x.InvoiceHeaderIds)).FirstOrDefault();
                if (selPayeeToRemove != null)
                {
                    selectedPayees.Remove(selPayeeToRemove);
                }
            });

            #region Generate Get Confirm Payment Service

            // One request is built per remaining payee. Each async call starts as soon as it is
            // added, so the confirmations run concurrently.
            if (selectedPayees.Any())
            {
                selectedPayees.ForEach(x =>
                {
                    var request = new ConfirmPaymentRequest();

                    if (PaymentDate.HasValue)
                    {
                        // The date is rebuilt from year, month and day so that no time part is
                        // sent.
                        request.PaymentDate = new DateTime(PaymentDate.Value.Year, PaymentDate.Value.Month, PaymentDate.Value.Day);
                    }
                    request.IsRemittanceAdviceEmailRequested = IsRemittanceAdviceSelected;
                    // A blank reference is sent as null; otherwise the text is trimmed.
                    request.PaymentReferenceNumber = string.IsNullOrWhiteSpace(PaymentReferenceText) ? null : PaymentReferenceText.Trim();
                    request.InvoiceHeaderIds = x.InvoiceHeaderIds;
                    request.PayRunNumber = x.PayRunNumber;
                    // The request always sends Manual as the payment type, whatever _payType
                    // holds.
                    request.PaymentType = InvoicePaymentTypeEnum.Manual.GetKeyValue();
                    request.ReportIdentifier = ReportMaster.ReceiptVoucher.GetKeyValue();

                    // The CC list is sent as a snapshot copy, and only when remittance advice
                    // email is requested.
                    if (IsRemittanceAdviceSelected)
                    {
                        request.CcEmail = CCRecipientsList.ToList();
                    }
                    else
                    {
                        request.CcEmail = null;
                    }

                    confirmPaymentTasks.Add(PostFixtureConfirmSupplierPayment(request, token));
                });
            }

            #endregion
        }

        /// <summary>
        /// Posts the fixture confirm supplier payment.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task<ConfirmPaymentResponse> PostFixtureConfirmSupplierPayment(ConfirmPaymentRequest request, CancellationToken token)
        {
            // Any exception, including cancellation, is written to the console and turns into a
            // null result, so the returned task never faults.
            ConfirmPaymentResponse result = null;
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.PFConfirmManualPayment(request, token);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }

            return result;
        }

        private async Task PrintSelectedInvoices(string accountCompanyId, ConfirmPaymentResponse response, ReportLight reportRequest)
        {

            // Create report request with same parameters.
            try
            {
                // Each call creates its own token, and the returned id is stored in the shared
                // _reportRequestId field.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            // A blank id shows a retry alert; otherwise a success alert is shown and the id is
            // queued for download through SendRequestMessenger.
            if (String.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                SendRequestMessenger(_reportRequestId);
            }
        }

        /// <summary>
        /// Called when [email address changed].
        /// </summary>
        private void OnEmailAddressChanged()
        {
            // Validate refreshes the error display; a valid trimmed address is then moved into the
            // CC list and the box is cleared.
            Validate();
            // Matching runs on the trimmed text, so surrounding spaces don't stop the address
            // being added, even though the validation rule checks the untrimmed text. Duplicate
            // addresses are not checked.
            if (!string.IsNullOrWhiteSpace(EnterEmailAddress) && _emailRegex.IsMatch(EnterEmailAddress.Trim()))
            {
                CCRecipientsList.Add(EnterEmailAddress.Trim());
                EnterEmailAddress = null;
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The queue request is tagged with this dialog's NavigationContext.ID; it opens the
            // file and shows a message once the download finishes.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.StartNewProcess, NavigationContext.ID));
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Called when [clean up].
        /// </summary>
        public override void Cleanup()
        {
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }

            // Clearing this list also empties the caller's list, since the two share one instance.
            if (_selectedPayees != null)
            {
                _selectedPayees.Clear();
                _selectedPayees = null;
            }

            if (_cCRecepientsList != null)
            {
                _cCRecepientsList = null;
            }
            if (_apPayeeAndBankWrapperInvoices != null)
            {
                _apPayeeAndBankWrapperInvoices = null;
            }

            _onEmailAddressChangedCommand = null;
            
            // base.Cleanup runs last, after this view model's own references are dropped.
            base.Cleanup();
        }
        #endregion
    }
}
