/*
 * Runs a verification wizard for a sea passage noon report, in which the user either confirms the
 * event for the vessel or acknowledges an event that the office reopened. RefreshAsync copies ids
 * from a VoyageListParameter into fields and loads vessel headers, audit-log comments, the noon
 * report, service speed and the previous report in parallel. It then loads the verification
 * attributes, by DVR id when one was given and by enhanced noon report id otherwise, and appends
 * up to two checks computed here, one on distance and one on business time. It finishes by
 * building SharedData, which holds the request that matches the flow. Saving copies the visible
 * attributes into that request, opens a crew login dialog, and after a successful login posts the
 * request through the voyage reporting API.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using DigitalNoonEventVerificationStatus = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.DigitalNoonEventVerificationStatus;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Screen-level view model for the wizard. Its state is filled by RefreshAsync and read later
    /// by the save path, so saving before a refresh finds SharedData null and does nothing.
    /// </summary>
    public class VesselDigitalVerificationWithReportWizardViewModel : BaseNavigationViewModel
    {
        #region private properties

        /* Delegates */
        private Action _saveAction;

        /// <summary>
        /// Passed to the constructor. It is invoked after every confirm or acknowledge call,
        /// whether the call succeeded or failed.
        /// </summary>
        private Action _onSaveAction;
        /// <summary>
        /// Passed to the constructor. It is cleared by Cleanup.
        /// </summary>
        private Action _closeAction;

        /// <summary>
        /// New service consumption speed from the voyage setup details. It stays null when no setup
        /// is returned, and the distance check then treats it as zero.
        /// </summary>
        private decimal? _serviceSpeedDecimal;

        /* Model */
        private VesselDigitalVerificationDeckWizardStepViewModel _deckWizardStep;

        private VesselDigitalVerificationEngineWizardStepViewModel _engineWizardStep;

        /// <summary>
        /// Ids copied from the refresh parameter by ExtractParameters. Every loader checks the ids
        /// it needs and skips its call when one is blank.
        /// </summary>
        private string _vesselId;
        private string _posId;
        private string _spaId;
        private DateTime? _reportUtcDateTime { get; set; }
        /// <summary>
        /// A non-null DVR id makes RefreshAsync load an existing event verification instead of the
        /// vessel confirmation attributes.
        /// </summary>
        private string _dvrId { get; set; }
        private string _enhancedNoonReportId;
        private string _comparisionReportDetails;
        /// <summary>
        /// Set only by a DVR id load. When present, it decides between the reopen flow and the
        /// confirmation flow in RefreshAsync.
        /// </summary>
        private EventVerificationDetailResponse _verificationDetailResponse { get; set; }
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// Raw vessel preview. It is only forwarded to the noon report editor as VesselDetail.
        /// </summary>
        private VesselPreview _vesselHeaderDetailEditNoonReport;
        private SeaPassageEventHeaderDetailViewModel _seaPassageEventHeaderDetail;
        /// <summary>
        /// Attributes returned by the server. Their source depends on which of the two loaders ran,
        /// and they stay null when neither returned any.
        /// </summary>
        private List<DigitalVerificationDetailResponse> digitalVerifications;
        private VesselUserMain _currentUser;
        private bool _isAcknowledgmentEnabled;
        private bool _isViewMode;

        /// <summary>
        /// Previous noon report for the same passage. Navigation receives it alongside the current
        /// noon report.
        /// </summary>
        private PreviousSeaPassageDetails _previousSeaPassageDetails;
        /// <summary>
        /// Total OutDistance of the breaks that are not deleted. It is added to the ground distance
        /// in the distance check.
        /// </summary>
        private float _breakDistance;

        private VerificationWizardSharedData _sharedData;
        private bool _isAcknowledgeChecked;
        private PosAuditLogDetail _chiefEnggComments;
        private PosAuditLogDetail _vesselMasterComment;
        private string _masterComment;
        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        /// <summary>
        /// Number of visible rows in DigitalVerificationDetailList. It is recomputed whenever rows
        /// are built or appended.
        /// </summary>
        private int _attributeCount;

        private NoonReportDetailsViewModel _noonReport;
        private NoonDetailsViewModel _details;
        private NoonNavigationViewModel _navigation;

        private RelayCommand _saveAsDraftCommand;
        private RelayCommand _saveCommand;
        private string _plaId;
        private string _chtId;
        private string _voyId;
        private bool _isVesselLoadedFlag;
        private DateTime? _activityEndDate;
        /// <summary>
        /// Status of an existing verification. It takes part in deciding CanSaveAsDraft.
        /// </summary>
        private string _statusId;

        #endregion private properties

        #region public properties

        /// <summary>
        /// Built anew at the end of every RefreshAsync and shared with the wizard's views. Holds
        /// the confirmation or reopen request that the save path fills and sends.
        /// </summary>
        public VerificationWizardSharedData SharedData
        {
            get { return _sharedData; }
            set { Set(() => SharedData, ref _sharedData, value); }
        }

        /// <summary>
        /// Part of CanSave. On a real change it marks the wizard dirty and re-evaluates the Save
        /// command; setting the same value does neither.
        /// </summary>
        public bool IsAcknowledgeChecked
        {
            get { return _isAcknowledgeChecked; }
            set
            {
                if (Set(() => IsAcknowledgeChecked, ref _isAcknowledgeChecked, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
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

        /// <summary>
        /// Part of CanSave, which requires it to be non-blank. A change therefore re-evaluates the
        /// Save command. Unlike the acknowledgement, it does not mark the wizard dirty.
        /// </summary>
        public string MasterComment
        {
            get { return _masterComment; }
            set
            {
                if (Set(() => MasterComment, ref _masterComment, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Rows shown to the user. Server rows come first, followed by the locally computed
        /// distance and business time rows. Each row has its own radio-button group name.
        /// </summary>
        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get { return _digitalVerificationDetailList; }
            set { Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value); }
        }

        public int AttributeCount
        {
            get { return _attributeCount; }
            set { Set(() => AttributeCount, ref _attributeCount, value); }
        }

        public NoonReportDetailsViewModel NoonReport
        {
            get { return _noonReport; }
            set { Set(() => NoonReport, ref _noonReport, value); }
        }

        public NoonDetailsViewModel Details
        {
            get { return _details; }
            set { Set(() => Details, ref _details, value); }
        }

        public NoonNavigationViewModel Navigation
        {
            get { return _navigation; }
            set { Set(() => Navigation, ref _navigation, value); }
        }

        /// <summary>
        /// Has no CanExecute, so it is always enabled. SaveAsDraft checks its own conditions
        /// instead.
        /// </summary>
        public RelayCommand SaveAsDraftCommand
        {
            get
            {
                return _saveAsDraftCommand
                    ?? (_saveAsDraftCommand = new RelayCommand(SaveAsDraft));
            }
        }

        /// <summary>
        /// Enabled only while CanSave holds. A full save first clears the draft flag that an
        /// earlier SaveAsDraft may have left on the confirmation request.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand
                    ?? (_saveCommand = new RelayCommand(
                    () =>
                    {
                        if (SharedData != null && SharedData.VesselConfirmationRequest != null)
                        {
                            SharedData.VesselConfirmationRequest.IsDraftMode = false;
                        }
                        Save();
                    }, CanSave));
            }
        }

        #endregion public properties

        #region constructor

        /***** Tag as Constructor Starts ****/

        public VesselDigitalVerificationWithReportWizardViewModel(INavigationContext navigationContext, Action onSaveAction, Action closeAction)
            : base("Verify Event", "Verify Event", null)
        {
            // The two actions are kept for the save path. NavigationContext is used by every child
            // view model and every navigation call.
            HookContext(navigationContext);
            this._onSaveAction = onSaveAction;
            this._closeAction = closeAction;
        }

        /***** Tag as Constructor Ends ****/

        #endregion constructor

        #region common

        public override async Task RefreshAsync(object parameter)
        {
            // The loading work runs only when a parameter is given. A parameter that is not a
            // VoyageListParameter becomes null, and ExtractParameters then leaves the fields as
            // they were. SharedData below is rebuilt in every case.
            if (parameter != null)
            {
                ExtractParameters(parameter as VoyageListParameter);
                _currentUser = VMService.ModuleService.VesselUserDetail;
                // New Navigation and Details instances on each refresh, so nothing wired on an
                // earlier refresh carries over.
                Navigation = new NoonNavigationViewModel(NavigationContext, false, false, null);
                Details = new NoonDetailsViewModel(NavigationContext, false, false, false, false, false, true);

                // Busy counter for the whole refresh. Some of the loaders add and remove their own
                // entries as well.
                AddIsBusy();
                try
                {
                    // Drops the previous token and takes a fresh one, so a new refresh is not tied
                    // to an earlier one that was cancelled.
                    ReleaseCurrentCancelationToken();

                    var token = GetCurrentCancellationToken();
                    // The seven loads are independent because each writes its own fields. The
                    // steps after them read NoonReport, _previousSeaPassageDetails and
                    // _serviceSpeedDecimal, so they must wait for all of these loads.
                    await Task.WhenAll(
                        GetVesselHeaderDetailAsync(),
                        GetSeaPassageEventHeaderDetailAsync(token),
                        GetVesselHeaderDetailsEditNoonReportAsync(token),
                        GetVoyageAuditLogs(token),
                        GetSeaNoonReportDetailsAsync(token),
                        SetServiceSpeedDetailAsync(token),
                        SetPreviousNoonReportDetailAsync(token));
                    if (Navigation != null)
                    {
                        // Gives the navigation the current and previous noon reports. Details is
                        // then linked to the NoonReportNavigation that results from this call, so
                        // the order matters.
                        Navigation.SetChildOject(_noonReport, _previousSeaPassageDetails, false);
                    }
                    if (Details != null)
                    {
                        Details.SetChildOject(Navigation.NoonReportNavigation, null, false);
                    }
                    if (Navigation != null && Navigation.NoonReportNavigation != null)
                    {
                        // Stoppage time is the sum of the Other-type breaks. Business time is then
                        // steam time plus that stoppage time. For example, steam "20:00" plus 3:45
                        // of stoppage gives 23:45.
                        Navigation.NoonReportNavigation.UpdatedStoppageTime(GetStoppageTimeFromBreaks());
                        Navigation.NoonReportNavigation.CalculateBusinessTime(NoonReportNavigationViewModel.GetTimeSpanFromString(Navigation.NoonReportNavigation.SteamTime) + Navigation.NoonReportNavigation.StoppageTime);
                    }
                    // An existing verification is loaded by DVR id and may replace
                    // digitalVerifications and _reportUtcDateTime. A new one loads the attributes
                    // for vessel confirmation.
                    if (_dvrId != null)
                    {
                        await GetEventVerificationDetailByDvrIdAsync(token);
                    }
                    else
                    {
                        await GetDigitalVerificationDetailForVesselConfirmationAsync(token);
                    }
                    // Server rows are wrapped and then get the two computed checks appended. With
                    // no server rows, only the computed checks are built.
                    if (digitalVerifications != null && digitalVerifications.Any())
                    {
                        InitailizeVerificationAttributeList(digitalVerifications);
                    }
                    else
                    {
                        AddABSValidations();
                    }
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // CanSaveAsDraft is true for a new verification (no DVR id) or for one whose status is
            // ToBeVerify.
            SharedData = new VerificationWizardSharedData
            {
                VesselHeaderDetail = _vesselHeaderDetail,
                SeaPassageEventHeaderDetail = _seaPassageEventHeaderDetail,
                ReportDateTime = _reportUtcDateTime,
                VesselId = _vesselId,
                SpaId = _spaId,
                PosId = _posId,
                DvrId = _dvrId,
                ViewCommentHistoryAction = NavigateToAuditLogsDialog,
                IsAcknowledgmentEnabled = _isAcknowledgmentEnabled,
                CurrentUser = _currentUser != null ? _currentUser : null,
                IsViewMode = _isViewMode,
                NavigateToEditNoonReportDetailAction = NavigateToEditNoonReportDetail,
                CanSaveAsDraft = string.IsNullOrWhiteSpace(_dvrId) || _statusId == EnumsHelper.GetKeyValue(DigitalNoonEventVerificationStatus.ToBeVerify),
            };
            // With a loaded verification, ReopenCount picks the flow. A count of 1 or more means
            // reopen, and a count of 2 or more also shows the previous-history command. With no
            // loaded verification it is always a new confirmation.
            if (_verificationDetailResponse != null)
            {
                SharedData.IsReopen = _verificationDetailResponse.ReopenCount > 0;

                SharedData.ShowViewPreviousHistoryCommand = _verificationDetailResponse.ReopenCount > 1 ? true : false;
                if (SharedData.IsReopen)
                {
                    // The reopen flow shows the office's verification detail and prepares an
                    // acknowledgement request carrying the current crew member's ids. Without a
                    // current user no request is made, and the save path then does nothing.
                    SharedData.OfficeEventVerificationDetail = new EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification.EventVerificationDetailResponseViewModel(_verificationDetailResponse, NavigationContext, false);
                    if (_currentUser != null)
                    {
                        SharedData.DigitalVerificationAcknowledgeReopen = new DigitalVerificationAcknowledgeReopenRequest
                        {
                            VesselId = _vesselId,
                            SpaId = _spaId,
                            DvrId = _dvrId,
                            CrwIdVerifiedBy = _currentUser.CrewId,
                            CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                            RnkIdVerifiedBy = _currentUser.RankId,
                        };
                    }
                }
                else
                {
                    if (_currentUser != null)
                    {
                        // An existing verification that was not reopened is confirmed again under
                        // its DVR id.
                        SharedData.VesselConfirmationRequest = new DigitalVerificationVesselConfirmationRequest
                        {
                            SpaId = _spaId,
                            VesselId = _vesselId,
                            DvrId = _dvrId,
                            EnhancedNoonReportId = _enhancedNoonReportId,
                            CrwIdVerifiedBy = _currentUser.CrewId,
                            CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                            RnkIdVerifiedBy = _currentUser.RankId,
                        };
                    }
                }
            }
            else
            {
                if (_currentUser != null)
                {
                    // A new confirmation has no DVR id and carries the comparison report details
                    // from the parameter instead.
                    SharedData.VesselConfirmationRequest = new DigitalVerificationVesselConfirmationRequest
                    {
                        SpaId = _spaId,
                        VesselId = _vesselId,
                        EnhancedNoonReportId = _enhancedNoonReportId,
                        ComparisionReportDetails = _comparisionReportDetails,
                        CrwIdVerifiedBy = _currentUser.CrewId,
                        CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                        RnkIdVerifiedBy = _currentUser.RankId,
                    };
                }
            }
        }

        /// <summary>
        /// Re-evaluates CanSave so the Save button follows the acknowledgement checkbox and the
        /// master comment. The getter creates the command on first use, so it is never null here.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Attributes are copied into the request before validation. If validation fails, they stay
        /// in the request, and a later Save replaces them.
        /// </summary>
        private void Save()
        {
            // The copy happens before validation, so a failed validation leaves the request with
            // the attributes as of this call.
            SetSave();
            if (Validate())
            {
                // In view mode nothing is sent. Otherwise the crew login dialog gets the current
                // user and vessel, and reports its result through OnValidateUser.
                if (SharedData != null && !_isViewMode)
                {
                    var param = new Dictionary<string, object>
                        {
                            { "CurrentUser", _currentUser },
                            {"SaveAction", new Action<bool>(OnValidateUser) },
                            {"VesselId", _vesselId },
                        };
                    VMService.ModuleNavigationService.VoyageReporting.NavigateEventVerificationCrewLoginDialogView(NavigationContext, param);
                }
            }
        }

        /// <summary>
        /// Copies only the visible attributes into whichever request matches the flow. The lists
        /// are cleared before they are filled, not appended to.
        /// </summary>
        public void SetSave()
        {
            // A request that is not a reopen and has a confirmation request fills that request.
            // Every other case falls to the acknowledgement request, if one exists.
            if (SharedData != null)
            {
                if (!SharedData.IsReopen && SharedData.VesselConfirmationRequest != null)
                {
                    // With no rows, the request's attribute list is left as it was rather than
                    // emptied.
                    if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                    {
                        if (SharedData.VesselConfirmationRequest.DigitalVerificationAttributes == null)
                        {
                            SharedData.VesselConfirmationRequest.DigitalVerificationAttributes = new List<DigitalVerificationDetailResponse>();
                        }
                        SharedData.VesselConfirmationRequest.DigitalVerificationAttributes.Clear();
                        // Hidden rows are left out. The entities themselves are added, so later
                        // edits to a row show up in the request until the next copy replaces the
                        // list.
                        SharedData.VesselConfirmationRequest.DigitalVerificationAttributes.AddRange(DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity));
                    }
                }
                else if (SharedData.DigitalVerificationAcknowledgeReopen != null)
                {
                    if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                    {
                        if (SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail == null)
                        {
                            SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail = new List<DigitalVerificationDetailResponse>();
                        }
                        SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail.Clear();
                        SharedData.DigitalVerificationAcknowledgeReopen.DigitalVerificationAttributeDetail.AddRange(DigitalVerificationDetailList.Where(x => x.IsAttributeVisible).Select(x => x.Entity));
                    }
                }
            }
        }

        public override bool Validate()
        {
            // Always true, so the result is base.Validate(). The non-short-circuit & still
            // evaluates both sides.
            var isDraftValid = true;
            return base.Validate() & isDraftValid;
        }

        private void ExtractParameters(VoyageListParameter param)
        {
            // A null parameter leaves every field as it was from any earlier refresh.
            if (param != null)
            {
                _posId = param.PosId;
                _spaId = param.SpaId;
                _dvrId = param.DvrId;
                _vesselId = param.VesselId;
                _enhancedNoonReportId = param.EnhancedNoonReportId;
                _comparisionReportDetails = param.ComparisionReportDetails;
                _isAcknowledgmentEnabled = param.IsFuelConsumptionVerificationApplicable;
                _saveAction = param.OnSaveAction;
                _reportUtcDateTime = param.ReportUtcPredictedDateTime;
                _isViewMode = param.IsViewMode;
                _plaId = param.PlaId;
                _chtId = param.ChtId;
                _voyId = param.VoyageId;
                _isVesselLoadedFlag = param.IsVesselLoadedFlag;
                _activityEndDate = param.EospDate;
                _statusId = param.StatusId;
            }
        }

        /// <summary>
        /// Reuses one header view model across refreshes and only updates its vessel id. This
        /// loader takes no cancellation token.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync()
        {
            if (_vesselHeaderDetail == null)
            {
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            _vesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await _vesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// On a blank vessel id, a cancellation or a null response, _serviceSpeedDecimal keeps its
        /// earlier value.
        /// </summary>
        private async Task SetServiceSpeedDetailAsync(CancellationToken token)
        {
            VoyageSetupDetails setupDetailResponse = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    setupDetailResponse = await VMService.DataService.VesselServiceCoreAPI.GetVoyageSetupDetails(_vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (setupDetailResponse != null)
            {
                _serviceSpeedDecimal = setupDetailResponse.NewServiceConsumptionSpeed;
            }
        }

        /// <summary>
        /// Needs both the vessel id and the passage id. Without them, or on cancellation, the
        /// earlier header view model is kept.
        /// </summary>
        private async Task GetSeaPassageEventHeaderDetailAsync(CancellationToken token)
        {
            SeaPassageEventHeaderDetail eventHeader = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId))
                {
                    eventHeader = await VMService.DataService.SSMarineVoyageReportingAPI.GetSeaPassageEventHeaderDetails(_vesselId, _spaId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            if (eventHeader != null)
            {
                _seaPassageEventHeaderDetail = new SeaPassageEventHeaderDetailViewModel(eventHeader, NavigationContext, false);
            }
        }

        /// <summary>
        /// Needs the vessel, passage and enhanced noon report ids. Otherwise digitalVerifications
        /// keeps its previous value, which on a first refresh is null.
        /// </summary>
        private async Task GetDigitalVerificationDetailForVesselConfirmationAsync(CancellationToken token)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId) && !string.IsNullOrWhiteSpace(_enhancedNoonReportId))
                {
                    var request = new DigitalVerificationDetailRequest
                    {
                        VesId = _vesselId,
                        SpaId = _spaId,
                        EnhancedNoonReportId = _enhancedNoonReportId
                    };
                    digitalVerifications = await VMService.DataService.SSMarineVoyageReportingAPI.GetDigitalVerificationDetailForVesselConfirmation(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
        }

        /// <summary>
        /// Gives every row a unique radio-button group name, Group1, Group2 and so on, incremented
        /// as each item is projected. Buttons of different rows are therefore not mutually
        /// exclusive. Three server rows get Group1 to Group3.
        /// </summary>
        private void InitailizeVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                var index = 1;
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(NavigationContext,
                    digitalVerifications.Select(x => new DigitalVerificationDetailResponseViewModel(x, NavigationContext)
                    {
                        RadioButtonGroupName = "Group" + index++
                    }));
                // Only visible rows are counted, so AttributeCount can be smaller than the list's
                // Count.
                AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
            }
            else
            {
                DigitalVerificationDetailList = null;
            }
            // Runs in both branches, so the computed checks are always appended after the server
            // rows.
            AddABSValidations();
        }

        /// <summary>
        /// Needs both the DVR id and the vessel id. On a null response, digitalVerifications and
        /// the report time keep their earlier values.
        /// </summary>
        private async Task GetEventVerificationDetailByDvrIdAsync(CancellationToken token)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(_dvrId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    var request = new EventVerificationDetailRequest
                    {
                        DvrId = _dvrId,
                        VesselId = _vesselId
                    };
                    _verificationDetailResponse = await VMService.DataService.SSMarineVoyageReportingAPI.GetEventVerificationDetailByDvrId(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            if (_verificationDetailResponse != null)
            {
                if (_verificationDetailResponse.DigitalVerificationAttributeDetail != null)
                {
                    // The attributes stored on the existing verification become the wizard's rows.
                    digitalVerifications = _verificationDetailResponse.DigitalVerificationAttributeDetail;
                }
                // The verification's own report time replaces the predicted time that came with
                // the parameter.
                _reportUtcDateTime = _verificationDetailResponse.ReportUtcDateTime;
            }
        }

        /// <summary>
        /// Result of the crew login dialog. Success starts the call that matches the flow without
        /// awaiting it. A failed login, or one with no SharedData, closes the wizard.
        /// </summary>
        private void OnValidateUser(bool response)
        {
            if (response && SharedData != null)
            {
                if (SharedData.IsReopen)
                {
                    _ = DigitalVerificationAcknowledgeReopen();
                }
                else
                {
                    _ = SaveDigitalVerificationVesselConfirmation();
                }
            }
            else
            {
                CloseAction();
            }
        }

        /// <summary>
        /// Requires the vessel id, passage id, current user and confirmation request. Otherwise
        /// nothing is sent and no callback runs.
        /// </summary>
        private async Task SaveDigitalVerificationVesselConfirmation()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_spaId) && _currentUser != null && SharedData != null && SharedData.VesselConfirmationRequest != null)
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;
                var request = SharedData.VesselConfirmationRequest;
                if (request != null)
                {
                    // The master comment is copied at send time, so the latest text is posted.
                    request.VesselMasterComment = _masterComment;
                }
                try
                {
                    // A fresh token for this call. A cancellation leaves response null, which is
                    // reported as a failure.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Only success runs the parameter's save action. The constructor's callback runs
                // after either outcome.
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Event verified successfully.");
                    _saveAction?.Invoke();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to verify event.");
                }
                _onSaveAction();
            }
        }

        /// <summary>
        /// Same pattern as the confirmation, but it does not require the passage id and does not
        /// copy the master comment. The acknowledgement request already carries its ids from
        /// RefreshAsync.
        /// </summary>
        private async Task DigitalVerificationAcknowledgeReopen()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && _currentUser != null && SharedData != null && SharedData.DigitalVerificationAcknowledgeReopen != null)
            {
                AddIsBusy();
                UpdateResponse<bool> response = null;
                var request = SharedData.DigitalVerificationAcknowledgeReopen;
                try
                {
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.DigitalVerificationAcknowledgeReopen(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Event Acknowledged successfully");
                    _saveAction?.Invoke();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Event Acknowledgement failed");
                }
                _onSaveAction();
            }
        }

        /// <summary>
        /// Clears dirty state on this view model, its own context and the parent context before
        /// CloseAfterSave, so no unsaved-change state is left on any of them when the view closes.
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
            CloseAfterSave();
        }

        /// <summary>
        /// Every close goes through CloseAction, so the dirty flags are always cleared first.
        /// </summary>
        public override void Close()
        {
            CloseAction();
        }

        /// <summary>
        /// Exposed through SharedData.ViewCommentHistoryAction. Lists the audit log entries of the
        /// three verification event types for this DVR and passage.
        /// </summary>
        private void NavigateToAuditLogsDialog()
        {
            var param = new VoyageListParameter
            {
                VesselId = _vesselId,
                DvrId = _dvrId,
                SpaId = _spaId,
                AuditLogEventType = new List<string>
                {
                    EnumsHelper.GetKeyValue(POSAuditLogEventType.DigitalVerification),
                    EnumsHelper.GetKeyValue(POSAuditLogEventType.VoyageEventVerification),
                    EnumsHelper.GetKeyValue(POSAuditLogEventType.VoyageEventVerificationAcknowledgment)
                }
            };
            VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationAuditLogDialogView(NavigationContext, param);
        }

        /// <summary>
        /// Exposed through SharedData. Opens the noon report editor in the parent context with
        /// editing allowed after verification, hands it the parameter's save action, and then
        /// closes this wizard.
        /// </summary>
        private void NavigateToEditNoonReportDetail()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var param = new VoyageListParameter
                {
                    VesselId = _vesselId,
                    PosId = _posId,
                    SpaId = _spaId,
                    VesselDetail = _vesselHeaderDetailEditNoonReport,
                    VoyageActivity = new VoyageActivityReport { ChtId = _chtId, VoyId = _voyId, ActivityId = _posId, IsVesselLoadedFlag = _isVesselLoadedFlag },
                    PlaId = _plaId,
                    IsViewMode = false,
                    CanEditView = true,
                    EospDate = _activityEndDate,
                    CanEditEventAfterVerification = true,
                    OnSaveAction = _saveAction
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToAddEditSeaPassageNoonReport(NavigationContext.ParentNavigationContext, param);
                CloseAction();
            }
        }

        /// <summary>
        /// Unlike the other loaders, it does not check the vessel id before calling. Only a
        /// non-null response replaces the stored preview.
        /// </summary>
        private async Task GetVesselHeaderDetailsEditNoonReportAsync(CancellationToken token)
        {
            VesselPreview response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselPreviewById(_vesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            if (response != null)
            {
                _vesselHeaderDetailEditNoonReport = response;
            }
        }

        /// <summary>
        /// Reads the noon report audit log for the passage, which is used as the record id. Both
        /// the vessel and passage ids are required.
        /// </summary>
        private async Task GetVoyageAuditLogs(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_spaId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                var request = new PosAuditLogDetailRequest
                {
                    LogTableNameId = EnumsHelper.GetKeyValue(PosLogTableName.SEA_PASSAGE_NOON_REPORT),
                    RecordId = _spaId,
                    VesselId = _vesselId
                };
                var logs = new List<PosAuditLogDetail>();

                AddIsBusy();
                try
                {
                    logs = await VMService.DataService.VesselServiceCoreAPI.GetVoyageEventAuditLog(request, token);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
                RemoveIsBusy();

                // Takes the first entry of each comment type. A type that is missing leaves its
                // property unchanged.
                if (logs != null && logs.Any(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.ChiefEngineerComment)))
                {
                    ChiefEnggComments = logs.Where(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.ChiefEngineerComment)).FirstOrDefault();
                }
                if (logs != null && logs.Any(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.VesselMasterComment)))
                {
                    VesselMasterComment = logs.Where(x => x.EventTypeId == EnumsHelper.GetKeyValue(PosLogEventType.VesselMasterComment)).FirstOrDefault();
                }

                // Pre-fills the editable master comment from the last saved comment. Through the
                // setter this also re-evaluates Save.
                if (VesselMasterComment != null && !string.IsNullOrWhiteSpace(VesselMasterComment.NewValue))
                {
                    MasterComment = VesselMasterComment.NewValue;
                }
            }
        }

        private void SaveAsDraft()
        {
            // Drafts apply only to vessel confirmations. A reopen acknowledgement cannot be saved
            // as a draft. The flag stays set on the request until a full Save clears it.
            if (SharedData != null && SharedData.CanSaveAsDraft && SharedData.VesselConfirmationRequest != null)
            {
                SharedData.VesselConfirmationRequest.IsDraftMode = true;
                Save();
            }
        }

        /// <summary>
        /// Save needs the acknowledgement ticked, SharedData built and a non-blank master comment.
        /// For example, a comment of "  " keeps it disabled.
        /// </summary>
        private bool CanSave()
        {
            bool isEnable = IsAcknowledgeChecked && SharedData != null && !string.IsNullOrWhiteSpace(_masterComment);
            return isEnable;
        }

        private void SetDataForSave()
        {
            if (_deckWizardStep != null)
            {
                _deckWizardStep.SetSave();
            }
            if (_engineWizardStep != null)
            {
                _engineWizardStep.SetSave();
            }
        }

        private async Task GetSeaNoonReportDetailsAsync(CancellationToken token)
        {
            // Needs both the passage id and the noon report id. When no response comes back,
            // NoonReport and the break distance stay as they were.
            NoonReportDetails response = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_spaId) && !string.IsNullOrWhiteSpace(_posId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetNoonReportDetails(new GetNoonReportDetailsRequest
                    {
                        SpaId = _spaId,
                        PosId = _posId
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                if (response.VoyageRunningHourList != null && response.VoyageRunningHourList.Any())
                {
                    response.VoyageRunningHourList.ForEach(obj =>
                    {
                        // Running-hour rows that have no VrhId get null Previous and Total
                        // replaced with 0. Rows that have one are left untouched.
                        if (string.IsNullOrWhiteSpace(obj.VrhId))
                        {
                            obj.Previous = obj.Previous ?? 0;
                            obj.Total = obj.Total ?? 0;
                        }
                    });
                }

                NoonReport = new NoonReportDetailsViewModel(response, NavigationContext);
                if (NoonReport != null)
                {
                    // Computed once, right after the report is built. The distance check reads
                    // this cached value and does not recompute it.
                    _breakDistance = OnGetTotalBreakDist();
                }
            }
        }

        /// <summary>
        /// Sums OutDistance over breaks whose IsDeleted is not true, counting null as not deleted
        /// and a missing distance as 0. Breaks of 5, 3 (deleted) and null give 5.
        /// </summary>
        private float OnGetTotalBreakDist()
        {
            return NoonReport?.SeaPassageBreaks != null ? NoonReport.SeaPassageBreaks.Where(obj => !((obj.IsDeleted == true))).Aggregate(0f, (dist, breakDetail) =>
                  dist + (float)breakDetail.OutDistance.GetValueOrDefault()) : 0;
        }

        /// <summary>
        /// Counts only Other-type breaks whose IsDeleted has no value, so even false excludes a
        /// break. Their SpbOutServ values are parsed as TimeSpan and summed: "02:30" and "01:15"
        /// give 3:45, and blank values add nothing.
        /// </summary>
        private TimeSpan GetStoppageTimeFromBreaks()
        {
            return NoonReport?.SeaPassageBreaks != null ? NoonReport.SeaPassageBreaks.Where(obj => !obj.IsDeleted.HasValue && !string.IsNullOrWhiteSpace(obj.PlkIdBreakInPassageType) && obj.PlkIdBreakInPassageType.Equals(EnumsHelper.GetKeyValue(BreakInPassageType.Other))).Aggregate(TimeSpan.Zero, (breakTime, breakDetail) =>
                  breakTime + (!string.IsNullOrWhiteSpace(breakDetail.SpbOutServ) ? TimeSpan.Parse(breakDetail.SpbOutServ) : TimeSpan.Zero)) : TimeSpan.Zero;
        }

        /// <summary>
        /// Needs the passage, noon report and vessel ids. Only a non-null response replaces the
        /// stored previous report.
        /// </summary>
        private async Task SetPreviousNoonReportDetailAsync(CancellationToken token)
        {
            PreviousSeaPassageDetails response = null;

            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_spaId) && !string.IsNullOrWhiteSpace(_posId) && !string.IsNullOrWhiteSpace(_vesselId))
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetPreviousNoonReportDetail(new GetPreviousNoonReportDetailRequest
                    {
                        SpaId = _spaId,
                        PosId = _posId,
                        VesId = _vesselId
                    }, token);
                }
            }
            catch (OperationCanceledException)
            {
                // ignored
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                _previousSeaPassageDetails = response;
            }
        }

        /// <summary>
        /// Numbering of group names continues after the existing rows. With three rows, the
        /// distance row gets Group4 and the running-hours row Group5.
        /// </summary>
        private void AddABSValidations()
        {
            int index = 1;
            if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
            {
                index = DigitalVerificationDetailList.Count + index;
            }
            if (DigitalVerificationDetailList == null || !DigitalVerificationDetailList.Any())
            {
                // An empty or missing list is replaced by a new empty collection, so the checks
                // below always have a list to add to.
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(NavigationContext);
            }
            // Both checks read the view model's data. The entity only serves as a null gate, so
            // without a noon report neither row is added.
            var distanceResponse = AddAttributeForDistanceValidation(NoonReport?.Entity);
            var runningHoursResponse = AddAttributeForRunningHoursValidation(NoonReport?.Entity);
            if (distanceResponse != null)
            {
                distanceResponse.RadioButtonGroupName = "Group" + index++;
                DigitalVerificationDetailList.Add(distanceResponse);
            }
            if (runningHoursResponse != null)
            {
                runningHoursResponse.RadioButtonGroupName = "Group" + index++;
                DigitalVerificationDetailList.Add(runningHoursResponse);
            }
            AttributeCount = DigitalVerificationDetailList.Count(x => x.IsAttributeVisible);
        }

        /// <summary>
        /// ME hours are the sum of Daily over running-hour rows whose PartName contains the ME key.
        /// expectedComsumption is service speed times ME hours times 1.1. The row is built when the
        /// distance since the last report, which is ground distance plus break distance, is not
        /// positive or when the ground distance exceeds expectedComsumption.
        /// </summary>
        private DigitalVerificationDetailResponseViewModel AddAttributeForDistanceValidation(NoonReportDetails noonReport)
        {
            if (noonReport != null)
            {
                decimal? meHoursInEngines = NoonReport != null && NoonReport.VoyageRunningHourList != null && NoonReport.VoyageRunningHourList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ? NoonReport.VoyageRunningHourList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : 0;
                decimal? expectedComsumption = Convert.ToDecimal(_serviceSpeedDecimal ?? 0) * meHoursInEngines * (decimal)(1.1);
                decimal? reportDistanceTravelledSinceLastReport = ((NoonReport != null && NoonReport.NoonReportNvaigation != null) ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.DisToGr) : 0) + Convert.ToDecimal(_breakDistance);
                decimal? reportDistanceTravelledGround = (NoonReport != null && NoonReport.NoonReportNvaigation != null) ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.DisToGr) : 0;

                // Speed 12 and ME hours 20 give 264. A ground distance of 280 exceeds that, so the
                // check does not pass and a Not Matching row shows 280 against 264. A null speed
                // counts as 0, so any positive ground distance fails.
                bool isValidationApplicable = reportDistanceTravelledSinceLastReport != null && reportDistanceTravelledSinceLastReport > 0
                    && reportDistanceTravelledGround <= expectedComsumption;
                // The row is also skipped when the list already holds a MachineryRunningHours
                // attribute.
                if (!isValidationApplicable && DigitalVerificationDetailList != null && !DigitalVerificationDetailList.Any(x => x.PlkIdAttribute == EnumsHelper.GetKeyValue(DigitalNoonVerificationAttribute.MachineryRunningHours)))
                {
                    var response = new DigitalVerificationDetailResponse
                    {
                        Header = "Distance Travelled",
                        ActualValue = Math.Round(reportDistanceTravelledGround ?? 0, 2).ToString(),
                        EstValueMin = Math.Round(expectedComsumption ?? 0, 2).ToString(),
                        EstLabel = "Expected",
                        Unit = "nm",
                        IsAttributeStatusCalculated = true,
                        PlkIdAttributeStatus = EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.NotMatching),
                        AttributeStatusColor = "#FFFF2905",
                        AttributeStatusName = EnumsHelper.GetDescription(DigitalNoonVerificationResponse.NotMatching),
                    };
                    return new DigitalVerificationDetailResponseViewModel(response, NavigationContext);
                }
            }
            return null;
        }

        /// <summary>
        /// Compares ME running hours plus drifting (break) time with the business time from
        /// Details. Any difference, compared as exact decimals, adds a Not Matching row. For
        /// example, ME 20 plus drifting 2 gives 22, and a business time of 24 adds the row. Without
        /// Details, business time counts as 0.
        /// </summary>
        private DigitalVerificationDetailResponseViewModel AddAttributeForRunningHoursValidation(NoonReportDetails noonReport)
        {
            if (noonReport != null)
            {
                decimal? meHoursInEngines = NoonReport != null && NoonReport.VoyageRunningHourList != null && NoonReport.VoyageRunningHourList.Any(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))) ? NoonReport.VoyageRunningHourList.Where(x => x.PartName.Contains(EnumsHelper.GetKeyValue(VoyageEngineType.ME))).Sum(x => x.Daily) : 0;
                decimal? businessTimeInSaveService = (Details != null && Details.NoonReportDetails != null) ? Convert.ToDecimal(Details.NoonReportDetails.BusinessTimeD) : 0;
                decimal? totalBusinessHours = meHoursInEngines + ((NoonReport != null && NoonReport.NoonReportNvaigation != null) ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : 0);
                if (totalBusinessHours != businessTimeInSaveService && DigitalVerificationDetailList != null)
                {
                    // The drifting time shown is the same BreakTimeD that was used in the total
                    // above.
                    var driftingTime = (NoonReport != null && NoonReport.NoonReportNvaigation != null) ? Convert.ToDecimal(NoonReport.NoonReportNvaigation.BreakTimeD) : 0;
                    var response = new DigitalVerificationDetailResponse
                    {
                        Header = "Business Time Clarification",
                        ActualValue = Math.Round(businessTimeInSaveService ?? 0, 2).ToString(),
                        EstValueMax = Math.Round(driftingTime, 2).ToString(),
                        EstLabel = "Drifting Time",
                        Unit = "hours",
                        IsAttributeStatusCalculated = true,
                        PlkIdAttributeStatus = EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.NotMatching),
                        AttributeStatusColor = "#FFFF2905",
                        AttributeStatusName = EnumsHelper.GetDescription(DigitalNoonVerificationResponse.NotMatching),
                        MERunningHours = (meHoursInEngines ?? 0).ToString(),
                        RunningHoursNote = "Business time should represent the total of ME running hours and drifting time",
                    };
                    return new DigitalVerificationDetailResponseViewModel(response, NavigationContext);
                }
            }
            return null;
        }

        /// <summary>
        /// Drops the delegates so the wizard no longer calls back into its caller. Child view
        /// models that hold their own state are cleaned up before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            //  unhook
            _onSaveAction = null;
            _closeAction = null;
            _saveAction = null;
            _saveAsDraftCommand = null;
            if (_verificationDetailResponse != null)
            {
                _verificationDetailResponse = null;
            }
            if (_sharedData != null)
            {
                _sharedData = null;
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
                _digitalVerificationDetailList.Clear();
                _digitalVerificationDetailList = null;
            }
            if (_previousSeaPassageDetails != null)
            {
                _previousSeaPassageDetails = null;
            }
            if (_noonReport != null)
            {
                _noonReport.Cleanup();
                _noonReport = null;
            }
            if (_navigation != null)
            {
                _navigation.Cleanup();
                _navigation = null;
            }
            if (_details != null)
            {
                _details.Cleanup();
                _details = null;
            }
            base.Cleanup();
        }

        #endregion common
    }
}
