/*
 * Collects the dates and options for generating a fund request for one fleet, then submits it and
 * follows the document job that the submission queues. Initialise builds the vessel chart list,
 * registers the validation rules, subscribes to queue responses and reads the date-pick
 * permission. Refresh takes the fleet id and name, and RefreshAsync loads the fleet's
 * configuration to fill in default dates, the budget type and the owners and intervessel dates.
 * GenerateCommand runs client validation, then server validation, then generation, asking for
 * confirmation first when the As At date has been edited. On success the returned correlation id
 * is kept so that OnQueueResponseReceived can pick out the matching document response.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EnumsHelper = EvraTo.DataServices.Shared.Enumerations.EnumsHelper;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundRequestDetails
{
    public class FundReqGenerateDialogViewModel : BaseNavigationViewModel
    {
        #region Field

        private RelayCommand _generateCommand;
        private RelayCommand _vesselChartsDetailsCommand;
        /// <summary>
        /// Baseline As At date derived by the FromDate setter. Generation skips the confirmation
        /// only while AsAtDate still equals it, the NOI and budget toggles restore it, and the
        /// request falls back to it when AsAtDate is null.
        /// </summary>
        private DateTime _initialAsAtDate;
        /// <summary>
        /// Correlation id of the last successful generation; queue responses are handled only when
        /// their ResponseId equals it.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Set from the Refresh parameters and passed to the configuration load, the vessel chart
        /// list and the request.
        /// </summary>
        private string _fleetid, _fleetName;
        private DateTime? _fromDate;
        private bool _canDatePick;
        private DateTime? _asAtDate;
        private DateTime? _toDate;
        /// <summary>
        /// Filled by GetConfigDetailGenerateFundReq. When it is null, RefreshAsync sets only the
        /// default budget type.
        /// </summary>
        private GenerateFundReqConfigDetail _configDetails;
        public VesselChartInfoCollectionViewModel _vesselChartList;
        private string _budgetType;
        private bool _isNOIItems;
        private bool _isBudgetFundReq;
        private bool _isNOIOrBudgetFundReq;
        /// <summary>
        /// Recomputed on every generation attempt from the NOI and budget flags; null means a
        /// standard request.
        /// </summary>
        private string _fundRequestTypeId;
        private string _fRReference;
        private DateTime? _intervesselAsAtDate;
        private DateTime? _ownersAsAtDate;
        private bool _isOwnerAccId;
        private bool _isIntervesselAccId;
        #endregion Field

        #region Property

        /// <summary>
        /// Created lazily with no can-execute check, so the command is always enabled. Cleanup
        /// drops it, and the next read builds a new one.
        /// </summary>
        public RelayCommand GenerateCommand
        {
            get { return _generateCommand ?? (_generateCommand = new RelayCommand(GenerateFundReq)); }
        }

        public RelayCommand VesselChartsDetailsCommand
        {
            get
            {
                return _vesselChartsDetailsCommand ?? (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList));
            }
        }

        public string FleetName
        {
            get { return _fleetName; }
            set { Set(() => FleetName, ref _fleetName, value); }
        }

        /// <summary>
        /// Each time the value changes to a non-null date, the As At date and its baseline are
        /// derived again, which overwrites any edited As At date. A From date of today or earlier
        /// gives the day before it, e.g. From 2024-01-10 gives 2024-01-09. A future From date gives
        /// today, e.g. today 2024-01-20 and From 2024-02-01 give 2024-01-20.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value) && FromDate.HasValue)
                {
                    if (FromDate.Value.Date == DateTime.Today || FromDate.Value.Date < DateTime.Today)
                    {
                        AsAtDate = FromDate.Value.AddDays(-1);
                        this._initialAsAtDate = FromDate.Value.AddDays(-1);
                    }
                    else if (FromDate.Value.Date > DateTime.Today)
                    {
                        AsAtDate = DateTime.Today;
                        this._initialAsAtDate = DateTime.Today;
                    }
                }
            }
        }

        /// <summary>
        /// Recomputed on every read, so it follows the clock; no change notification is raised for
        /// it.
        /// </summary>
        public DateTime SelectableDateStart
        {
            get { return DateTime.Now.Date; }
        }

        /// <summary>
        /// Set once in Initialise from a security key permission.
        /// </summary>
        public bool CanDatePick
        {
            get { return _canDatePick; }
            set { Set(() => CanDatePick, ref _canDatePick, value); }
        }

        public DateTime? AsAtDate
        {
            get { return _asAtDate; }
            set { Set(() => AsAtDate, ref _asAtDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get { return _vesselChartList; }
            set { Set(() => VesselChartList, ref _vesselChartList, value); }
        }

        public string BudgetType
        {
            get { return _budgetType; }
            set { Set(() => BudgetType, ref _budgetType, value); }
        }

        /// <summary>
        /// Kept mutually exclusive with IsBudgetFundReq. The other flag is cleared through its
        /// field and only notified, which avoids running the other setter and bouncing between the
        /// two. Setting false leaves both flags false. Any toggle puts the As At date back to its
        /// derived baseline.
        /// </summary>
        public bool IsNOIItems
        {
            get { return _isNOIItems; }
            set
            {
                Set(() => IsNOIItems, ref _isNOIItems, value);
                if (_isBudgetFundReq)
                {
                    _isBudgetFundReq = false;
                    RaisePropertyChanged(() => IsBudgetFundReq);
                }

                IsNOIOrBudgetFundReq = _isNOIItems;
                if (AsAtDate != _initialAsAtDate)
                {
                    AsAtDate = _initialAsAtDate;
                }
            }
        }

        /// <summary>
        /// Mirror of IsNOIItems: selecting the budget kind clears NOI the same way and also
        /// restores the As At baseline.
        /// </summary>
        public bool IsBudgetFundReq
        {
            get { return _isBudgetFundReq; }
            set
            {
                Set(() => IsBudgetFundReq, ref _isBudgetFundReq, value);
                if (_isNOIItems)
                {
                    _isNOIItems = false;
                    RaisePropertyChanged(() => IsNOIItems);
                }

                IsNOIOrBudgetFundReq = _isBudgetFundReq;
                if (AsAtDate != _initialAsAtDate)
                {
                    AsAtDate = _initialAsAtDate;
                }
            }
        }

        /// <summary>
        /// True while NOI or budget is selected; the As At, owners and intervessel validation rules
        /// are skipped in that case.
        /// </summary>
        public bool IsNOIOrBudgetFundReq
        {
            get { return _isNOIOrBudgetFundReq; }
            set { Set(() => IsNOIOrBudgetFundReq, ref _isNOIOrBudgetFundReq, value); }
        }

        public string FRReference
        {
            get { return _fRReference; }
            set { Set(() => FRReference, ref _fRReference, value); }
        }

        /// <summary>
        /// Defaulted in RefreshAsync and sent only with standard requests when an intervessel
        /// account is configured.
        /// </summary>
        public DateTime? IntervesselAsAtDate
        {
            get { return _intervesselAsAtDate; }
            set { Set(() => IntervesselAsAtDate, ref _intervesselAsAtDate, value); }
        }

        public DateTime? OwnersAsAtDate
        {
            get { return _ownersAsAtDate; }
            set { Set(() => OwnersAsAtDate, ref _ownersAsAtDate, value); }
        }

        /// <summary>
        /// True when the configuration names an owners account; this gates the owners date default,
        /// its validation and whether it is sent.
        /// </summary>
        public bool IsOwnerAccId
        {
            get { return _isOwnerAccId; }
            set { Set(() => IsOwnerAccId, ref _isOwnerAccId, value); }
        }

        public bool IsIntervesselAccId
        {
            get { return _isIntervesselAccId; }
            set { Set(() => IsIntervesselAccId, ref _isIntervesselAccId, value); }
        }

        #endregion Property

        #region Constructor

        /// <summary>
        /// The work is done in Initialise rather than here.
        /// </summary>
        public FundReqGenerateDialogViewModel() : base("Generate Fund Request", "Generate Fund Request", null)
        {

        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// The vessel list must exist before Refresh reaches OnFleetSelectedItemChanged, and the
        /// rules must be registered before any Validate call.
        /// </summary>
        protected override void Initialise()
        {
            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
            AddValidationRule();
            var eventPublisher = ServiceLocator.Current.GetInstance<INotificationService>();
            // Document-queue responses from the notification service arrive at
            // OnQueueResponseReceived through this subscription.
            eventPublisher.OnQueueResponseReceived += OnQueueResponseReceived;

            // Whether the date can be picked depends on the permission of a fixed module security
            // key.
            CanDatePick = this.VMService.ModuleService.GetSecurityKey("AccountMaintenance", "58D60C67-0681-4639-8641-ABFA1F5EE38A").Permission;
            base.Initialise();
        }

        /// <summary>
        /// Expects a dictionary holding "FleetId" and "FleetName". A missing key throws
        /// KeyNotFoundException, and a non-string value becomes null. Any other parameter skips
        /// straight to the base refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var frfParameters = parameter as Dictionary<string, object>;
                this._fleetid = frfParameters["FleetId"] as string;
                FleetName = frfParameters["FleetName"] as string;
                OnFleetSelectedItemChanged();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Loads the configuration for the current _fleetid and applies the defaults. Dates are
        /// defaulted only when a fleet id is set and the frequency is non-empty. Setting FromDate
        /// here also sets the As At date to today, because the default From date is always in a
        /// later month.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            await GetConfigDetailGenerateFundReq();
            // Set Default Value for Fromdate and Todate From Configuration Details

            if (!string.IsNullOrEmpty(_fleetid) && _configDetails != null)
            {
                if (!string.IsNullOrEmpty(_configDetails.FnReqFreq))
                {
                    // "M" takes a configured or whole month. Any other frequency gives the first
                    // seven days of next month, e.g. today 2024-01-20 gives 2024-02-01 to
                    // 2024-02-07.
                    if (_configDetails.FnReqFreq == "M")
                    {
                        // Starting from day 1 before AddMonths avoids day clamping, e.g. 31
                        // January plus one month would become 29 February.
                        var nextMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
                        var nextMonthDays = DateTime.DaysInMonth(nextMonth.Year, nextMonth.Month);
                        // Both configured days must be non-zero and must exist in next month. An
                        // end day before the start day still passes here, and the ToDate rule then
                        // reports it.
                        if ((_configDetails.StartPeriod ?? 0) != 0 && (_configDetails.EndPeriod ?? 0) != 0
                            && _configDetails.StartPeriod <= nextMonthDays && _configDetails.EndPeriod <= nextMonthDays)
                        {
                            // Next month's period from the configured start day, e.g. today
                            // 2024-01-20 and StartPeriod 5 gives From 2024-02-05. If the start or
                            // end day does not exist in that month, e.g. 31 in a 30-day month, the
                            // whole-month default is used.
                            FromDate = new DateTime(nextMonth.Year, nextMonth.Month, (int)_configDetails.StartPeriod.Value);
                            ToDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, (int)_configDetails.EndPeriod.Value);
                        }
                        else
                        {
                            // Whole next month, e.g. today 2024-01-20 gives 2024-02-01 to
                            // 2024-02-29.
                            FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
                            ToDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, DateTime.DaysInMonth(FromDate.Value.Year, FromDate.Value.Month));
                        }
                    }
                    else
                    {
                        FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);
                        ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(6);
                    }
                }
            }

            if (_configDetails != null)
            {
                // Money in Daily or Money in Monthly
                BudgetType = !string.IsNullOrWhiteSpace(_configDetails.BudgetType) ? _configDetails.BudgetType : "Daily Rate";
                IsOwnerAccId = !string.IsNullOrWhiteSpace(_configDetails.OwnersAccId);
                this.IsIntervesselAccId = !string.IsNullOrWhiteSpace(_configDetails.IntervesselAccId);
                // Owners As Date
                if (IsOwnerAccId && !string.IsNullOrWhiteSpace(_configDetails.OwnersAsAtId))
                {
                    // "Latest" gives today's date at midnight; any other id gives the last day of
                    // the previous month, e.g. today 2024-03-15 gives 2024-02-29.
                    OwnersAsAtDate = _configDetails.OwnersAsAtId == EnumsHelper.GetKeyValue(FRAsDate.Latest)
                        ? new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)
                        : new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
                }

                // Intervessel As Date
                if (IsIntervesselAccId && !string.IsNullOrWhiteSpace(_configDetails.IntervessAsAtId))
                {
                    IntervesselAsAtDate = _configDetails.IntervessAsAtId == EnumsHelper.GetKeyValue(FRAsDate.Latest)
                        ? new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day)
                        : new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
                }
            }
            else
            {
                // Default values
                BudgetType = "Daily Rate";
            }

            // Raised again because Set notifies only on change, and also when the configuration is
            // null, so bindings are always refreshed after a load.
            RaisePropertyChanged(() => IsOwnerAccId);
            RaisePropertyChanged(() => IsIntervesselAccId);
        }

        /// <summary>
        /// Each rule returns an empty string when valid and a message otherwise. Later checks in a
        /// rule overwrite earlier ones, so the last failing check is the one shown.
        /// </summary>
        private void AddValidationRule()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string result = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                    result = "From date is missing.";

                // A Monthly budget needs the period to start on day 1.
                if (BudgetType == "Monthly" && FromDate.HasValue && FromDate.Value.Day > 1)
                    result = "please select budget type as Daily Rate as you selected mid-day to generate the fund request.";

                return result;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                int totalDays, coveredDays;

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    result = "To date is missing.";
                }

                // Validate To Date should be greater than equal to From Date
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                if (FromDate.HasValue && ToDate.HasValue)
                {
                    // With a Monthly budget, the range passes when it spans the whole month or
                    // ends on its last day. From 2024-02-01 to 2024-02-29 gives 29 and 29 and
                    // passes. From 2024-02-05 to 2024-02-29 passes because day 29 is the last day.
                    // From 2024-02-01 to 2024-02-15 gives 29 against 15 and fails.
                    totalDays = DateTime.DaysInMonth(ToDate.Value.Year, ToDate.Value.Month);
                    coveredDays = ToDate.Value.Day - FromDate.Value.Day + 1;

                    if (BudgetType == "Monthly" && totalDays != coveredDays && totalDays != ToDate.Value.Day)
                    {
                        result = "please select budget type as Daily Rate as you selected mid-day to generate the fund request.";
                    }
                }

                return result;
            });

            // The As At, owners and intervessel dates are required only for a standard request,
            // with neither NOI nor budget selected.
            AddPropertyValidation(() => AsAtDate, () =>
            {
                string result = string.Empty;
                if (!IsNOIItems && !IsBudgetFundReq)
                    if (!AsAtDate.HasValue && !AsAtDate.HasValue)
                        result = "Fund request date is missing.";

                return result;
            });

            AddPropertyValidation(() => OwnersAsAtDate, () =>
            {
                string result = string.Empty;
                if (!IsNOIItems && !IsBudgetFundReq)
                    if (IsOwnerAccId)
                        if (!OwnersAsAtDate.HasValue && !OwnersAsAtDate.HasValue)
                            result = "Owners date is missing.";

                return result;
            });

            AddPropertyValidation(() => IntervesselAsAtDate, () =>
            {
                string result = string.Empty;
                if (!IsNOIItems && !IsBudgetFundReq)
                    if (IsIntervesselAccId)
                        if (!IntervesselAsAtDate.HasValue && !IntervesselAsAtDate.HasValue)
                            result = "Intervessel date is missing.";

                return result;
            });
        }

        /// <summary>
        /// Declared async void because RelayCommand takes a plain action. A null AsAtDate never
        /// equals the baseline, so it goes through confirmation. A null confirmation answer counts
        /// as no.
        /// </summary>
        private async void GenerateFundReq()
        {

            if (this._initialAsAtDate == this.AsAtDate)
            {
                await GenerateFundReqAsync();
            }
            else
            {
                VMService.DialogService.Confirm("Modification of As At Date may cause duplication & mis-alignment of budget figures Vs Outstanding(s) as based on different dates, do you want to continue?", async x =>
                {
                    if (x.GetValueOrDefault(false))
                    {
                        await GenerateFundReqAsync();
                    }
                });
            }
        }

        /// <summary>
        /// Order of steps: client rules, request type, request build, server fleet validation,
        /// generation. Any failed step ends the attempt without a request being sent.
        /// </summary>
        private async Task GenerateFundReqAsync()
        {
            if (Validate())
            {
                // With neither kind selected the type id stays null, which marks a standard
                // request and is what lets the owners and intervessel dates through below. The
                // field is reset on each attempt, so only the kind selected now applies.
                this._fundRequestTypeId = null;
                if (IsNOIItems)
                    this._fundRequestTypeId = EnumsHelper.GetKeyValue<FundRequestTypes>(FundRequestTypes.NOI);

                if (IsBudgetFundReq)
                    this._fundRequestTypeId = EnumsHelper.GetKeyValue<FundRequestTypes>(FundRequestTypes.Budget);

                // Times are dropped from the From and To dates, so only whole days are sent.
                var request = new FundReqGenerateRequest()
                {
                    FleetId = _fleetid,
                    FromDate = FromDate.Value.Date,
                    ToDate = ToDate.Value.Date,
                    IsFRConfig = false,
                    // To avoid GMT conversion.
                    AsAtDate = new DateTime((_asAtDate ?? _initialAsAtDate).Date.Ticks, DateTimeKind.Unspecified),
                    FRTypeId = this._fundRequestTypeId,
                    FRReference = this.FRReference,
                    OwnersAsAtDate = this.IsOwnerAccId && this._fundRequestTypeId == null ? OwnersAsAtDate : null,
                    IntervesselAsAtDate = this.IsIntervesselAccId && this._fundRequestTypeId == null ? IntervesselAsAtDate : null
                };

                // If generation is cancelled, this fresh object stays as the result and the id
                // check below decides the outcome.
                FundReqGenerateResponse result = new FundReqGenerateResponse();

                if (await ValidateGenerateFundReqAsync(request))
                {
                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.SSFinanceAPI.GenerateFundReq(request, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // Success needs both ids. The correlation id is stored before the queue
                    // message goes out, so a response to it can be matched. After the dialog
                    // closes, the new FrdId is broadcast under "FundRequestToken".
                    if (result != null && !string.IsNullOrEmpty(result.FrdId) && !string.IsNullOrEmpty(result.CorrelationId))
                    {
                        _reportRequestId = result.CorrelationId;
                        SendRequestMessengerForDocument(_reportRequestId, result.FrdId);
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Fund Request Generated Successfully");
                        Close();
                        Messenger.Default.Send(result.FrdId, "FundRequestToken");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Fund Request Generation Failed");
                    }
                }
            }
        }

        /// <summary>
        /// Publishes an Add change for a queue request tagged with this dialog's navigation context
        /// id. The fund request id travels as AdditionalInformation, and RefreshRequired marks it
        /// for a follow-up response.
        /// </summary>
        private void SendRequestMessengerForDocument(string reportRequestId, string frdId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.AdditionalInformation = frdId;
            request.RefreshRequired = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
            VMService.DialogService.AlertOnUI(MessageType.Info, "Documents request has been queued for processing.");
        }

        /// <summary>
        /// Acts only on responses that match the stored correlation id and carry refresh data. On
        /// success the AdditionalInformation is forwarded as a string under "FundReqDocument"; a
        /// non-string value is sent as null.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null && string.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                if (queueResponse.RefreshRequired && queueResponse.AdditionalInformation != null)
                {
                    if (queueResponse.IsSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Documents fetch process completed successfully.");
                        var attachmentEntityId = queueResponse.AdditionalInformation as string;
                        Messenger.Default.Send(attachmentEntityId, "FundReqDocument");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Documents fetch process failed.");
                    }
                }
            }
        }

        /// <summary>
        /// Starts as passing, so a null response, an empty message or a cancelled call lets
        /// generation go ahead. A Checkpoint message passes only when IsOverrideCur is set. Any
        /// other message type blocks generation and shows the message.
        /// </summary>
        private async Task<bool> ValidateGenerateFundReqAsync(FundReqGenerateRequest fundReqGenerateRequest)
        {
            FRValidationResponse validationError = null;
            var result = true;
            AddIsBusy();
            try
            {
                validationError = await VMService.DataService.SSFinanceAPI.FundReqFleetValidation(
                                    fundReqGenerateRequest, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
                if (validationError != null && !string.IsNullOrEmpty(validationError.ValidationMessage))
                {
                    if (validationError.ValidationType == EnumsHelper.GetKeyValue(FundRequestValidationType.Checkpoint))
                    {
                        if (validationError.IsOverrideCur)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                            VMService.DialogService.Alert(validationError.ValidationMessage);
                        }
                    }
                    else
                    {
                        result = false;
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Shows the busy state while loading. When the call is cancelled, _configDetails keeps its
        /// previous value.
        /// </summary>
        private async Task GetConfigDetailGenerateFundReq()
        {
            AddIsBusy();
            try
            {
                _configDetails = await VMService.DataService.SSFinanceAPI.GetConfigDetailToGenerateFundReq(_fleetid, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The fleet id is given to the list before it refreshes. Nothing happens while the fleet
        /// name is empty.
        /// </summary>
        private void OnFleetSelectedItemChanged()
        {
            if (!string.IsNullOrEmpty(FleetName))
            {
                VesselChartList.FleetId = _fleetid;
                GetVesselChartList();
            }
        }

        /// <summary>
        /// Also bound to VesselChartsDetailsCommand. It does nothing once Cleanup has dropped the
        /// list.
        /// </summary>
        private void GetVesselChartList()
        {
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        /// <summary>
        /// The vessel list is cleaned up before its reference is dropped. The commands are only
        /// nulled, so reading them again rebuilds them.
        /// </summary>
        public override void Cleanup()
        {
            _generateCommand = null;
            this._configDetails = null;

            if (_vesselChartList != null)
            {
                _vesselChartList.Cleanup();
                _vesselChartList = null;
            }

            _vesselChartsDetailsCommand = null;
            base.Cleanup();
        }

        #endregion

    }
}
