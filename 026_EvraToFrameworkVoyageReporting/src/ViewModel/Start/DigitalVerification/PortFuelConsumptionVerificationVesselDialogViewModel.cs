/*
 * Drives a dialog in which the vessel side verifies a port event's fuel consumption and records
 * the master's comment. Refresh copies the navigation parameter into private fields that every
 * loader reads. It then loads the voyage setup speed and, once that is done, runs five loads at
 * the same time: the port call header, the fuel consumption rows, the vessel header, the audit log
 * comments and the port event details. The port event details become one distance check row.
 * Verify opens a crew login dialog and hands it OnValidateUser, and only a true result from that
 * callback saves the confirmation and fires the save callbacks.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    /// <summary>
    /// Its busy state is raised and lowered in pairs around each remote call, and CanClose reads
    /// it, so Close is disabled while any load or save is still running.
    /// </summary>
    public class PortFuelConsumptionVerificationVesselDialogViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// Taken from the parameter's OnSaveAction in ExtractParameters, and invoked only after the
        /// service reports a successful save.
        /// </summary>
        private Action _saveAction;

        /// <summary>
        /// Set by the constructor and invoked after every save attempt that passes the id and user
        /// check, whether it succeeded or failed.
        /// </summary>
        private Action _onSaveAction;
        /// <summary>
        /// Invoked by Close, both from CloseCommand and after EditReport navigates away; cleared in
        /// Cleanup.
        /// </summary>
        private Action _closeAction;

        /// <summary>
        /// This id and the ones below are copied from the navigation parameter and become the keys
        /// of every request. Most loaders skip their call when the vessel or psf id is blank.
        /// </summary>
        private string _vesselId;
        private string _psfId;
        private string _posId;
        private string _ppfId;
        private string _eventName;
        private string _eventViewName;
        /// <summary>
        /// Only passed back to the port event view when EditReport reopens the report for editing.
        /// </summary>
        private PortActivityDetails _portDetail;
        /// <summary>
        /// Starts as the parameter's speed and is replaced by the setup speed when the setup call
        /// returns. The distance check treats null as 0.
        /// </summary>
        private decimal? _serviceSpeed;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private PortCallEventHeaderDetailViewModel _portCallEventHeaderDetail;

        private string _remarks;
        private SpecialisedObservableCollection<FuelConsumptionDetailResponse> _totalFuelConsumptionList;
        private VesselUserMain _currentUser;
        private bool _isAcknowledgeChecked;
        private bool _isViewMode;
        private PosAuditLogDetail _chiefEnggComments;
        private PosAuditLogDetail _vesselMasterComment;

        private string _masterComment;
        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        /// <summary>
        /// Number of visible verification rows, counted when the list is built.
        /// </summary>
        private int _attributeCount;

        #endregion Private Members

        #region Constructor

        /// <summary>
        /// onSaveAction runs after each save attempt and closeAction closes the dialog; both are
        /// held until Cleanup.
        /// </summary>
        public PortFuelConsumptionVerificationVesselDialogViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction)
                    : base(navigationContext)
        {
            _onSaveAction = onSaveAction;
            _closeAction = closeAction;
            // The rule yields a message whenever MasterComment is null or whitespace, so Validate
            // in Verify fails until the master comment is filled or loaded from the audit log.
            AddPropertyValidation(() => MasterComment, () => string.IsNullOrWhiteSpace(MasterComment) ? "Vessel Master comment cannot blank" : string.Empty);
        }

        #endregion Constructor

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        public PortCallEventHeaderDetailViewModel PortCallEventHeaderDetail
        {
            get { return _portCallEventHeaderDetail; }
            set
            {
                Set(() => PortCallEventHeaderDetail, ref _portCallEventHeaderDetail, value);
            }
        }

        public string Remarks
        {
            get
            {
                return _remarks;
            }
            set
            {
                // Set returns true only when the value actually changes, so the dirty mark and the
                // command refresh run once per real edit.
                if (Set(() => Remarks, ref _remarks, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<FuelConsumptionDetailResponse> TotalFuelConsumptionList
        {
            get { return _totalFuelConsumptionList; }
            set { Set(() => TotalFuelConsumptionList, ref _totalFuelConsumptionList, value); }
        }

        public VesselUserMain CurrentUser
        {
            get { return _currentUser; }
            set { Set(() => CurrentUser, ref _currentUser, value); }
        }

        public bool IsAcknowledgeChecked
        {
            get { return _isAcknowledgeChecked; }
            set
            {
                // Acknowledgement is one of the conditions in CanVerify, so the command state is
                // refreshed as soon as the box is toggled.
                if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        public PosAuditLogDetail ChiefEnggComments
        {
            get { return _chiefEnggComments; }
            set { Set(() => ChiefEnggComments, ref _chiefEnggComments, value); }
        }

        public PosAuditLogDetail VesselMasterComment
        {
            get { return _vesselMasterComment; }
            set { Set(() => VesselMasterComment, ref _vesselMasterComment, value); }
        }

        public string MasterComment
        {
            get
            {
                return _masterComment;
            }
            set
            {
                // Changes here refresh the commands but do not mark the view model dirty, unlike
                // Remarks and the acknowledgement.
                if (Set(() => MasterComment, ref _masterComment, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return _digitalVerificationDetailList; }
            set { Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value); }
        }

        public int AttributeCount
        {
            get { return _attributeCount; }
            set
            {
                Set(() => AttributeCount, ref _attributeCount, value);
            }
        }
        #endregion Properties

        #region Command Properties

        private RelayCommand _verifyCommand;

        public RelayCommand VerifyCommand
        {
            get
            {
                // Created on first access. CanVerify is checked again each time
                // RaiseCommandChanges runs.
                return _verifyCommand ?? (_verifyCommand = new RelayCommand(Verify, CanVerify));
            }
        }

        private RelayCommand _closeCommand;

        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose));
            }
        }

        private RelayCommand _editReportCommand;

        public RelayCommand EditReportCommand
        {
            get
            {
                // No CanExecute is given, so the edit command stays enabled while busy and in view
                // mode.
                return _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport));
            }
        }
        #endregion Command Properties

        #region Override

        /// <summary>
        /// CanClose depends on IsBusy, so every busy change re-queries the commands.
        /// </summary>
        protected override void OnIsBusyChanged()
        {
            RaiseCommandChanges();
            base.OnIsBusyChanged();
        }

        #endregion Override

        #region RefreshAsync

        #region RefreshAsync

        /// <summary>
        /// ExtractParameters must run first because all the loads read the fields it fills. The
        /// setup load is awaited on its own because the distance check inside
        /// GetPortEventDetailsAsync reads _serviceSpeed, which that load may replace.
        /// </summary>
        private async Task RefreshAsync(VoyageListParameter parameter)
        {
            ExtractParameters(parameter);
            CurrentUser = VMService.ModuleService.VesselUserDetail;

            AddIsBusy();
            try
            {
                // The token is renewed before any call starts. The same token goes to every load
                // except the vessel header, which takes none.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                await SetSetupDetailAsync(_vesselId, token);

                // These write different properties, so running them together does not make them
                // overwrite each other. Any cancellation that escapes an inner load is swallowed
                // by the catch below.
                await Task.WhenAll(
                    GetPortCallEventHeaderDetailAsync(token),
                    GetConsumptionDetailAsync(token),
                    GetVesselHeaderDetail(_vesselId),
                    GetVoyageAuditLogs(token),
                    GetPortEventDetailsAsync(token)
                    );
            }
            catch (OperationCanceledException)
            {
                // Don't do anything
            }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Calls the service only for a non-blank vessel id. On cancellation or a null response,
        /// the speed from the parameter stays in place.
        /// </summary>
        private async Task SetSetupDetailAsync(string vesId, CancellationToken token)
        {
            VoyageSetupDetails setupDetailResponse = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesId))
                {
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(vesId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Don't do anything
            }
            finally { RemoveIsBusy(); }

            if (setupDetailResponse != null)
            {
                _serviceSpeed = setupDetailResponse.NewServiceConsumptionSpeed;
            }
        }

        #endregion RefreshAsync

        /// <summary>
        /// Null or empty input clears the list. Otherwise each row gets its own radio group name,
        /// because index is bumped inside the Select as the collection enumerates it: three rows
        /// get Group1, Group2 and Group3.
        /// </summary>
        private void InitVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                int index = 1;
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(NavigationContext, digitalVerifications.Select(x => new DigitalVerificationDetailResponseViewModel(x, NavigationContext)
                { RadioButtonGroupName = $"Group{index++}" }));

                // Hidden rows stay in the list but are left out of the count, just as
                // FillVesselConfirmationRequest leaves them out of the request.
                AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
            }
            else
            {
                DigitalVerificationDetailList = null;
            }
        }

        /// <summary>
        /// The null checks cover commands that have not been created yet or were cleared by
        /// Cleanup.
        /// </summary>
        private void RaiseCommandChanges()
        {
            _verifyCommand?.RaiseCanExecuteChanged();
            _closeCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Starts the load without awaiting it, so the caller returns before the data arrives.
        /// </summary>
        public void Refresh(VoyageListParameter parameter)
        {
            _ = RefreshAsync(parameter);
        }

        /// <summary>
        /// A null parameter leaves every field as it was from any earlier call.
        /// </summary>
        private void ExtractParameters(VoyageListParameter param)
        {
            if (param != null)
            {
                _vesselId = param.VesselId;
                _psfId = param.PsfId;
                _saveAction = param.OnSaveAction;
                _isViewMode = param.IsViewMode;
                _posId = param.PosId;
                _ppfId = param.PpfId;
                _eventName = param.EventName;
                _portDetail = param.PortDetails;
                _eventViewName = param.EventViewName;
                _serviceSpeed = param.ServiceSpeedDecimal;
            }
        }

        /// <summary>
        /// Does nothing when no event view name was supplied. Otherwise it reopens the port event
        /// view in the parent navigation context with IsViewMode false, then closes this dialog.
        /// </summary>
        private void EditReport()
        {
            if (!string.IsNullOrWhiteSpace(_eventViewName))
            {
                VoyageListParameter parameter = new VoyageListParameter()
                {
                    PosId = _posId,
                    VesselId = _vesselId,
                    PsfId = _psfId,
                    PpfId = _ppfId,
                    EventName = _eventName,
                    PortDetails = _portDetail,
                    IsViewMode = false,
                };

                VMService.ModuleNavigationService.VoyageReporting.NavigateToPortEventView(NavigationContext.ParentNavigationContext, _eventViewName, parameter);
                CloseAction();
            }
        }

        /// <summary>
        /// Clears the dirty flags of this view model, its navigation context and the parent context
        /// before closing, so no unsaved-change state is left behind after leaving for the edit
        /// view.
        /// </summary>
        private void CloseAction()
        {
            ClearIsDirty();
            if (NavigationContext != null)
            {
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
                NavigationContext.ClearIsDirty();
            }
            Close();
        }

        /// <summary>
        /// The header view model is built once and reused on later refreshes; only its vessel id is
        /// updated before it reloads.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Needs both the psf id and the vessel id. The psf id is used as the record id in the
        /// vessel comments log table. The first log of each event type becomes the chief engineer
        /// or master comment. The master's NewValue pre-fills MasterComment, which satisfies the
        /// validation rule from the constructor.
        /// </summary>
        private async Task GetVoyageAuditLogs(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_psfId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                PosAuditLogDetailRequest request = new PosAuditLogDetailRequest()
                {
                    LogTableNameId = EnumsHelper.GetKeyValue(PosLogTableName.CEVeriVesselComments),
                    RecordId = _psfId,
                    VesselId = _vesselId
                };
                // Starts as an empty list, so after a cancellation the checks below find nothing
                // and the earlier comments are kept.
                List<PosAuditLogDetail> logs = new List<PosAuditLogDetail>();

                AddIsBusy();
                try
                {
                    logs = await VMService.DataService.VesselServiceCoreAPI.GetVoyageEventAuditLog(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Don't do anything
                }
                finally { RemoveIsBusy(); }

                // When no log of a type is found, the property keeps its value from the previous
                // refresh.
                if (logs != null && logs.Any(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.ChiefEngineerComments)))
                {
                    ChiefEnggComments = logs.Where(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.ChiefEngineerComments)).FirstOrDefault();
                }

                if (logs != null && logs.Any(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.VesselMasterComment)))
                {
                    VesselMasterComment = logs.Where(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.VesselMasterComment)).FirstOrDefault();
                }
                if (VesselMasterComment != null && !string.IsNullOrWhiteSpace(VesselMasterComment.NewValue))
                {
                    MasterComment = VesselMasterComment.NewValue;
                }
            }
        }

        /// <summary>
        /// Unlike the other loads, this one does not touch the busy state. The header view model is
        /// replaced only when the service returns data.
        /// </summary>
        private async Task GetPortCallEventHeaderDetailAsync(CancellationToken token)
        {
            PortCallEventHeaderDetail headerDetail = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId))
                {
                    headerDetail = await VMService.DataService.SSMarineVoyageReportingAPI.GetPortCallEventHeaderDetails(_vesselId, _psfId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Don't do anything
            }

            if (headerDetail != null)
            {
                PortCallEventHeaderDetail = new PortCallEventHeaderDetailViewModel(headerDetail, NavigationContext, false);
            }
        }
        /// <summary>
        /// The request is sent even when the ids are blank. The result is never null, so bindings
        /// always have a collection.
        /// </summary>
        private async Task GetConsumptionDetailAsync(CancellationToken token)
        {
            List<FuelConsumptionDetailResponse> consumptionList = null;

            FuelConsumptionDetailRequest request = new FuelConsumptionDetailRequest()
            {
                VesselId = _vesselId,
                PsfId = _psfId
            };

            try
            {
                consumptionList = await VMService.DataService.SSMarineVoyageReportingAPI.GetFuelConsumptionDetailForAcknowledge(request, token);
            }
            catch (OperationCanceledException)
            {
            }

            if (consumptionList != null && consumptionList.Any())
            {
                // Rows whose PpeValue is 0 are dropped. If every row is 0, the list ends up empty.
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>(consumptionList.Where(x => x.PpeValue != 0)); //remove items with 0 PE cons
            }
            else
            {
                TotalFuelConsumptionList = new SpecialisedObservableCollection<FuelConsumptionDetailResponse>();
            }
        }

        /// <summary>
        /// A null response, including one caused by cancellation, leaves the verification rows from
        /// any earlier load unchanged.
        /// </summary>
        private async Task GetPortEventDetailsAsync(CancellationToken token)
        {
            PortEventDetails response = null;

            var request = new PortEventRequest
            {
                VesselId = _vesselId,
                PosId = _posId,
                PsfId = _psfId,
            };

            AddIsBusy();

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPortNoonAndConsumptionDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                GetValidationRulesContentForDateTime(response);
            }
        }

        /// <summary>
        /// Builds one "Distance Covered" row. The hours are the sum of Daily over every
        /// running-hours entry whose PartName contains the main engine key. The limit is speed ×
        /// hours × 1.1. For example, a speed of 12 and 24 hours give 12 × 24 × 1.1 = 316.8, so a
        /// distance of 300 is within range, while 320 or any negative distance is outside range.
        /// </summary>
        private void GetValidationRulesContentForDateTime(PortEventDetails noonReport)
        {
            List<DigitalVerificationDetailResponse> digitalVerifications = new List<DigitalVerificationDetailResponse>();

            if (noonReport != null)
            {
                //-------------Check Distance-------------
                decimal serviceSpeedNoon = Convert.ToDecimal(_serviceSpeed ?? 0);

                decimal? rule = noonReport.EngineRunningHours != null && noonReport.EngineRunningHours.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.Main))) ? noonReport.EngineRunningHours.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.Main))).Sum(x => x.Daily) : 0;
                decimal? distanceMaxValue = serviceSpeedNoon * rule * 1.1M ?? 0;

                // Rounding to two places is only for the displayed expected value. The range test
                // uses the unrounded limit.
                decimal maxValueNoon = Math.Round((decimal)distanceMaxValue, 2);

                // A null TotalDistance makes both lifted comparisons false, so the row is marked
                // outside range.
                bool isAttributeValid = ((noonReport?.TotalDistance >= 0 && noonReport?.TotalDistance <= distanceMaxValue));

                // The status text, colour and status key all follow the same flag, so they always
                // agree.
                digitalVerifications.Add(new DigitalVerificationDetailResponse()
                {
                    ActualValue = noonReport?.TotalDistance.ToString(),
                    EstValueMax = maxValueNoon.ToString(),
                    AttributeStatusName = isAttributeValid ? "Within Range" : "Outside Range",
                    AttributeStatusColor = isAttributeValid ? "#FF52A829" : "#FFFF2905",
                    PlkIdAttributeStatus = isAttributeValid ? EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.WithinRange) : EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.OutsideRange),
                    Header = "Distance Covered",
                    EstLabel = "Expected Value",
                    Unit = "nm",
                });
            }

            // The list always holds the distance row at this point, so the verification list is
            // rebuilt whenever a response arrived.
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                InitVerificationAttributeList(digitalVerifications);
            }
        }

        #endregion RefreshAsync

        #region Verify
        /// <summary>
        /// Verify needs a navigation context, a dirty state on that context and a ticked
        /// acknowledgement.
        /// </summary>
        private bool CanVerify()
        {
            return NavigationContext != null && NavigationContext.IsDirty && IsAcknowledgeChecked;
        }
        /// <summary>
        /// Validate runs the registered rules, including the blank master comment check.
        /// OnValidateUser is handed to the login dialog as its SaveAction, together with the
        /// current user and the vessel id.
        /// </summary>
        private void Verify()
        {
            if (Validate())
            {
                Dictionary<string, object> param = new Dictionary<string, object>
                {
                    { "CurrentUser", _currentUser },
                    { "SaveAction", new Action<bool>(OnValidateUser) },
                    { "VesselId", _vesselId }
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateEventVerificationCrewLoginDialogView(NavigationContext, param);
            }
        }

        #endregion Verify

        #region Close

        /// <summary>
        /// Closing is blocked while anything is busy. OnIsBusyChanged re-queries this.
        /// </summary>
        private bool CanClose()
        {
            return !IsBusy;
        }

        private void Close()
        {
            if (_closeAction != null)
            {
                _closeAction.Invoke();
            }
        }

        #endregion Close

        #region DigitalVerification

        /// <summary>
        /// Skips everything without ids or a current user. A cancelled call leaves the response
        /// null and shows the failure alert. _saveAction runs only on success, while _onSaveAction
        /// runs after either alert.
        /// </summary>
        private async Task SaveDigitalVerificationVesselConfirmation()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_psfId) && CurrentUser != null)
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;

                DigitalVerificationVesselConfirmationRequest request = FillVesselConfirmationRequest();

                try
                {
                    // The shared token is renewed here too, so this save and a refresh use the
                    // same token slot.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
                }
                catch (OperationCanceledException)
                {
                    // Don't do anything
                }
                finally { RemoveIsBusy(); }

                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Event verified successfully.");

                    if (_saveAction != null)
                    {
                        _saveAction.Invoke();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
                }

                _onSaveAction.Invoke();
            }
        }

        /// <summary>
        /// The verifier's crew, crew type and rank come from _currentUser, which the caller has
        /// already checked for null. Only visible verification rows are sent, and the attribute
        /// list is null when no row is visible or no list exists.
        /// </summary>
        private DigitalVerificationVesselConfirmationRequest FillVesselConfirmationRequest()
        {
            var request = new DigitalVerificationVesselConfirmationRequest()
            {
                VesselId = _vesselId,
                PsfId = _psfId,
                CrwIdVerifiedBy = _currentUser.CrewId,
                CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                RnkIdVerifiedBy = _currentUser.RankId,
                VerificationRemarks = Remarks,
                DigitalVerificationAttributes = DigitalVerificationDetailList == null || !DigitalVerificationDetailList.Any(x => x.IsAttributeVisible) ? null : DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity).ToList(),
            };

            request.VesselMasterComment = MasterComment;

            return request;
        }

        #endregion Digital Verification

        #region Others
        /// <summary>
        /// Only a true result starts the save, which runs without being awaited. False does
        /// nothing.
        /// </summary>
        private void OnValidateUser(bool response)
        {
            if (response)
            {
                _ = SaveDigitalVerificationVesselConfirmation();
            }
        }

        #endregion Others

        /// <summary>
        /// Cleans up the child view models and collections, then drops the callbacks and commands
        /// before the base cleanup. Reading a command property afterwards would create a new
        /// command.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (_portCallEventHeaderDetail != null)
            {
                _portCallEventHeaderDetail.Cleanup();
                _portCallEventHeaderDetail = null;
            }

            if (_totalFuelConsumptionList != null)
            {
                _totalFuelConsumptionList.Cleanup();
                _totalFuelConsumptionList = null;
            }

            if (_editReportCommand != null)
            {
                _editReportCommand = null;
            }

            if (_chiefEnggComments != null)
            {
                _chiefEnggComments = null;
            }

            if (_vesselMasterComment != null)
            {
                _vesselMasterComment = null;
            }

            if (_digitalVerificationDetailList != null)
            {
                _digitalVerificationDetailList.Cleanup();
                _digitalVerificationDetailList = null;
            }
            _onSaveAction = null;
            _closeAction = null;

            _verifyCommand = null;
            _closeCommand = null;
            base.Cleanup();
        }
    }
}
