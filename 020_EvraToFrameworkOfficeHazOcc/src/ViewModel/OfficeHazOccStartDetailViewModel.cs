/*
 * Drives the office detail screen for one hazardous-occurrence report. Refresh takes the selected
 * preview item and releases the previous tabs and position. It then sets up chat and context data
 * and loads three things in parallel under a new cancellation token: the vessel header, per-status
 * report counts and the vessel sentinel value. Once all three loads finish, Initialise hands over
 * to the base initialisation, and InitialiseItems supplies a tab set chosen from the report's
 * accident and observation flags and from module security keys. After that the corrections tab may
 * be preselected, and the awaiting-completion, reopen and submission-comment flags are derived
 * from the report's status, severity, type and category. Cleanup releases the child view models
 * this class holds and drops its cached commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Accident;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Attachments;
using EvraTo.Framework.OfficeHazOcc.ViewModel.AuditLog;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Notification;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.ThirdPartyDetail;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Personal.UserAccident;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Recommendations;
using EvraTo.Framework.OfficeHazOcc.ViewModel.Summary;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel
{
    /// <summary>
    /// Detail view model typed on the office preview item; IncidentParameter holds the report
    /// currently shown and is the source for the tabs, the data loads and the label flags.
    /// </summary>
    public class OfficeHazOccStartDetailViewModel : DetailViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        /// <summary>
        /// Starts true and drops to false on the first call to Initialise.
        /// </summary>
        private bool _isInitialLoad = true;
        public bool IsInitialLoad
        {
            get => _isInitialLoad;
            set => Set(() => IsInitialLoad, ref _isInitialLoad, value);
        }

        /// <summary>
        /// Copied from the report on each Refresh; when true, SetSelectedTab selects the
        /// corrections tab once the tabs exist.
        /// </summary>
        private bool _isFromPendingActions;

        private int _totalLegendValue;
        /// <summary>
        /// Sum of the three status counts, recalculated by UpdateTotalLegendValue each time
        /// SetLegends runs.
        /// </summary>
        public int TotalLegendValue
        {
            get => _totalLegendValue;
            set => Set(() => TotalLegendValue, ref _totalLegendValue, value);
        }

        private int _draftLegendValue;
        /// <summary>
        /// Count taken from the statistics row for the Issued status; the draft legend has no
        /// status of its own.
        /// </summary>
        public int DraftLegendValue
        {
            get => _draftLegendValue;
            set => Set(() => DraftLegendValue, ref _draftLegendValue, value);
        }

        private string _draftLegend;
        public string DraftLegend
        {
            get => _draftLegend;
            set => Set(() => DraftLegend, ref _draftLegend, value);
        }

        private int _inReviewLegendValue;
        public int InReviewLegendValue
        {
            get => _inReviewLegendValue;
            set => Set(() => InReviewLegendValue, ref _inReviewLegendValue, value);
        }

        private string _inReviewLegentd;
        public string InReviewLegend
        {
            get => _inReviewLegentd;
            set => Set(() => InReviewLegend, ref _inReviewLegentd, value);
        }

        private int _closedLegendValue;
        public int ClosedLegendValue
        {
            get => _closedLegendValue;
            set => Set(() => ClosedLegendValue, ref _closedLegendValue, value);
        }

        private string _closedLegend;
        public string ClosedLegend
        {
            get => _closedLegend;
            set => Set(() => ClosedLegend, ref _closedLegend, value);
        }

        private OfficeHazOccPreviewResponseViewModel _incidentParameter;
        /// <summary>
        /// Set from the Refresh parameter; a null parameter keeps the previous report, and Cleanup
        /// cleans it up and then sets it to null.
        /// </summary>
        public OfficeHazOccPreviewResponseViewModel IncidentParameter
        {
            get => _incidentParameter;
            set => Set(() => IncidentParameter, ref _incidentParameter, value);
        }

        private VesselPostionViewModel _vesselNextPosition;
        /// <summary>
        /// Released and cleared by CleanupPosition on every Refresh and again in Cleanup.
        /// </summary>
        public VesselPostionViewModel VesselNextPosition
        {
            get => _vesselNextPosition;
            set => Set(() => VesselNextPosition, ref _vesselNextPosition, value);
        }

        private SpecialisedObservableCollection<MenuItem> _reportActions;
        /// <summary>
        /// Emptied on Refresh when a report is present; Cleanup releases it and nulls the backing
        /// field directly, so no change notification is raised.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ReportActions
        {
            get => _reportActions;
            set => Set(() => ReportActions, ref _reportActions, value);
        }

        private VesselPreviewViewModel _vesselHeaderDetail;
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        private bool _isAwaitingCompletionLabelVisible;
        public bool IsAwaitingCompletionLabelVisible
        {
            get => _isAwaitingCompletionLabelVisible;
            set => Set(() => IsAwaitingCompletionLabelVisible, ref _isAwaitingCompletionLabelVisible, value);
        }

        private bool _showReopenComment;
        public bool ShowReopenComment
        {
            get => _showReopenComment;
            set => Set(() => ShowReopenComment, ref _showReopenComment, value);
        }

        private bool _isSubmissionCommentVisible;
        public bool IsSubmissionCommentVisible
        {
            get => _isSubmissionCommentVisible;
            set => Set(() => IsSubmissionCommentVisible, ref _isSubmissionCommentVisible, value);
        }

        private string _submissionComment;
        public string SubmissionComment
        {
            get => _submissionComment;
            set => Set(() => SubmissionComment, ref _submissionComment, value);
        }

        private bool _isVesselInManagement = true;
        /// <summary>
        /// Starts true and is handed to each tab constructor that takes a management flag; the
        /// property exposes it read-only.
        /// </summary>
        public bool IsVesselInManagement => _isVesselInManagement;

        private VesselSentinelValueViewModel _vesselSentinelValue;
        public VesselSentinelValueViewModel VesselSentinelValue
        {
            get => _vesselSentinelValue;
            set => Set(() => VesselSentinelValue, ref _vesselSentinelValue, value);
        }

        private DataServices.Shared.Contracts.Common.UserMenuItem _selectedVessel;
        /// <summary>
        /// Rebuilt on each Refresh that has a report: its Identifier is the report identifier and
        /// its DisplayText is the vessel name.
        /// </summary>
        public DataServices.Shared.Contracts.Common.UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        /// <summary>
        /// Leaves all state empty; nothing loads until Refresh is called with a preview item.
        /// </summary>
        public OfficeHazOccStartDetailViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Loads immediately: Refresh returns to this constructor at its first await that does not
        /// complete at once, so the object can be used before the data arrives.
        /// </summary>
        public OfficeHazOccStartDetailViewModel(INavigationContext context, object filter) : base(context)
        {
            Refresh(filter);
        }
        public OfficeHazOccStartDetailViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Only in a designer does this build a sample report for the view to bind to; at run
            // time this constructor does nothing more.
            if (IsInDesignMode)
            {
                Refresh(new HazOccPreviewResponseViewModel(
                    new HazOccPreviewResponse
                    {
                        ReportDate = System.DateTime.Now,
                        Status = "C",
                        Type = "Accident"
                    },
                    NavigationContext));
            }
        }

        /// <summary>
        /// Chooses the tab set from the report's flags, tested in the order third-party, crew,
        /// observation, then anything else, so a report flagged both third-party and crew gets the
        /// third-party layout. Returns null while there is no report or no IncidentCommon.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            if (IncidentParameter != null && IncidentParameter.IncidentCommon != null)
            {
                if (IncidentParameter.IncidentCommon.IsThirdPartyAccident)
                {
                    // Summary is the first tab in every layout; it is passed to the constructor,
                    // and the other tabs are appended in display order.
                    var tabItemVm = new TabCollectionViewModel(base.NavigationContext,
                                                               new OfficeHazOccSummaryTabViewModel(base.NavigationContext,_isVesselInManagement));
                    tabItemVm.Add(new ThirdPartyPersonelDetailTabViewModel(base.NavigationContext, _isVesselInManagement));
                    // The event details tab is added when any one of these four module security
                    // keys grants permission; because || short-circuits, the checks stop at the
                    // first key that does.
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "820A9297-9A00-44AB-90C0-C1C29731DC49").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "FB62562A-826F-47B4-A179-3A71FAD61E3E").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "D80A6BDC-B061-471D-B207-D4B861FDE726").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "7679AEF1-D401-4A79-A809-CF38CAD9505F").Permission)
                    {
                        tabItemVm.Add(new OfficeHazOccEventDetailsTabViewModel(base.NavigationContext,_isVesselInManagement));
                    }
                    tabItemVm.Add(new OfficeHazOccCausationViewModel(base.NavigationContext, _isVesselInManagement));
                    // The corrections tab needs this single key; without it, SetSelectedTab finds
                    // no tab to select even when the screen is opened from pending actions.
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "85842EFF-EE1F-45C5-B865-5B4B220AD0BD").Permission)
                    {
                        tabItemVm.Add(new OfficeHazOccCorrectionsViewModel(base.NavigationContext, _isVesselInManagement));
                    }
                    tabItemVm.Add(new OfficeAttachmentsViewModel(base.NavigationContext, _isVesselInManagement));
                    tabItemVm.Add(new OfficeHazOccNotificationTabViewModel(base.NavigationContext));
                    tabItemVm.Add(new OfficeAuditLogViewModel(base.NavigationContext));

                    return tabItemVm;
                }
                // Same layout as the third-party branch, except that the second tab shows the user
                // accident details.
                if (IncidentParameter.IncidentCommon.IsCrewAccident)
                {
                    var tabItemVm = new TabCollectionViewModel(base.NavigationContext,
                                                               new OfficeHazOccSummaryTabViewModel(base.NavigationContext, _isVesselInManagement));
                    tabItemVm.Add(new UserAccidentTabViewModel(base.NavigationContext, _isVesselInManagement));
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "820A9297-9A00-44AB-90C0-C1C29731DC49").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "FB62562A-826F-47B4-A179-3A71FAD61E3E").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "D80A6BDC-B061-471D-B207-D4B861FDE726").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "7679AEF1-D401-4A79-A809-CF38CAD9505F").Permission)
                    {
                        tabItemVm.Add(new OfficeHazOccEventDetailsTabViewModel(base.NavigationContext, _isVesselInManagement));
                    }
                    tabItemVm.Add(new OfficeHazOccCausationViewModel(base.NavigationContext, _isVesselInManagement));
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "85842EFF-EE1F-45C5-B865-5B4B220AD0BD").Permission)
                    {
                        tabItemVm.Add(new OfficeHazOccCorrectionsViewModel(base.NavigationContext, _isVesselInManagement));
                    }
                    tabItemVm.Add(new OfficeAttachmentsViewModel(base.NavigationContext, _isVesselInManagement));
                    tabItemVm.Add(new OfficeHazOccNotificationTabViewModel(base.NavigationContext));
                    tabItemVm.Add(new OfficeAuditLogViewModel(base.NavigationContext));

                    return tabItemVm;
                }
                // Observations get only summary, attachments and audit log, and no security keys
                // are checked.
                if (IncidentParameter.IncidentCommon.IsObservation)
                {
                    var tabItemVm = new TabCollectionViewModel(base.NavigationContext,
                                                               new OfficeHazOccSummaryTabViewModel(base.NavigationContext,_isVesselInManagement),
                                                               new OfficeAttachmentsViewModel(base.NavigationContext, _isVesselInManagement),
                                                               new OfficeAuditLogViewModel(base.NavigationContext));
                    return tabItemVm;
                }
                else
                {
                    // Any other report type gets the third-party layout without the personnel tab
                    // and the notification tab.
                    var tabItemVm = new TabCollectionViewModel(base.NavigationContext,
                                                               new OfficeHazOccSummaryTabViewModel(base.NavigationContext, _isVesselInManagement));
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "820A9297-9A00-44AB-90C0-C1C29731DC49").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "FB62562A-826F-47B4-A179-3A71FAD61E3E").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "D80A6BDC-B061-471D-B207-D4B861FDE726").Permission ||
                        VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "7679AEF1-D401-4A79-A809-CF38CAD9505F").Permission)
                    {
                        tabItemVm.Add(new OfficeHazOccEventDetailsTabViewModel(base.NavigationContext, _isVesselInManagement));
                    }
                    tabItemVm.Add(new OfficeHazOccCausationViewModel(base.NavigationContext, _isVesselInManagement));
                    if (VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "85842EFF-EE1F-45C5-B865-5B4B220AD0BD").Permission)
                    {
                        tabItemVm.Add(new OfficeHazOccCorrectionsViewModel(base.NavigationContext, _isVesselInManagement));
                    }
                    tabItemVm.Add(new OfficeAttachmentsViewModel(base.NavigationContext, _isVesselInManagement));
                    tabItemVm.Add(new OfficeAuditLogViewModel(base.NavigationContext));

                    return tabItemVm;
                }
            }
            else return null;
        }

        /// <summary>
        /// Clears the initial-load flag, then calls the base only when a report is set, so an empty
        /// screen gets no tab initialisation.
        /// </summary>
        public override void Initialise()
        {
            if (IsInitialLoad) IsInitialLoad = false;
            if (IncidentParameter != null) base.Initialise();
        }

        /// <summary>
        /// The order of steps matters: old tabs and position are released before the new report is
        /// used, Initialise runs only after all three loads have completed, and the visibility
        /// flags are set before the submission text that depends on them. A new cancellation token
        /// is created for each Refresh after the current one is released.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            // A null parameter keeps the current report, so Refresh(null) reloads the same item; a
            // parameter of any other type becomes null through the as cast.
            if (parameter != null)
            {
                IncidentParameter = parameter as OfficeHazOccPreviewResponseViewModel;
            }

            CleanupItems();
            CleanupPosition();

            // One-element array holding the report identifier; without a report its single element
            // stays null, but the array is still passed to ContextDataHelper.
            string[] contextParams = new string[1];
            if (IncidentParameter != null)
            {
                _isFromPendingActions = IncidentParameter.IsFromPendingActions;
                contextParams[0] = IncidentParameter.Identifier;
                SelectedVessel = new DataServices.Shared.Contracts.Common.UserMenuItem
                {
                    Identifier = IncidentParameter.Identifier,
                    DisplayText = IncidentParameter.VesselName
                };
            }

            // Chat features are set up only outside vessel view, with the report's ship reference
            // number and type passed as message parameters.
            if (IncidentParameter != null && !IsVesselView)
            {
                base.InitializeChatDetails(MessageCategoryEnum.OfficeHazOcc, IncidentParameter.Identifier, NavigationContext);

                if (ChatDetails != null)
                {
                    var messageParams = new[] { IncidentParameter.ShipReferenceNumber, IncidentParameter.Type };
                    ChatDetails.GetRecordLevelFeatures(IncidentParameter.VesselId, IncidentParameter.VesselName, contextParams, messageParams, IncidentParameter.Identifier);
                }
            }

            ContextDataHelper.SetCurrentContextData(contextParams);

            ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            // The header, statistics and sentinel loads run at the same time; each one keeps its
            // own busy count balanced and absorbs its own cancellation.
            await System.Threading.Tasks.Task.WhenAll(
                 this.GetVesselHeaderDetail(token),
                 this.GetStatistics(token),
                 this.GetVesselSentinelValue(token));

            Initialise();

            // Runs after Initialise so that it inspects the tab collection as Initialise left it.
            SetSelectedTab(base.Items);

            if (IncidentParameter != null)
            {
                if (ReportActions != null)
                {
                    ReportActions.Clear();
                }
            }
            else
            {
                IsInitialLoad = false;
            }

            // SetSubmissionComment reads IsSubmissionCommentVisible, so it has to run after
            // SetCommentsVisibilities.
            SetCommentsVisibilities();
            SetSubmissionComment();

            // The base refresh runs last, after all of this class's state has been updated.
            base.Refresh(parameter);
        }

        /// <summary>
        /// NavigateVesselCommand's guard reads NavParameter, so CanExecute is queried again
        /// whenever the parameter changes, before the base handles the change.
        /// </summary>
        protected override void OnParameterChanged()
        {
            NavigateVesselCommand.RaiseCanExecuteChanged();

            base.OnParameterChanged();
        }

        /// <summary>
        /// Status and severity ids are compared with the key values from EnumsHelper. Without a
        /// report nothing is assigned, so each flag keeps its last value.
        /// </summary>
        private void SetCommentsVisibilities()
        {
            if (IncidentParameter != null)
            {
                var isStatusIssued = IncidentParameter.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.Issued);
                var isStatusCompleted = IncidentParameter.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.Completed);
                var isFinalSeverityNoInvestigation = IncidentParameter.ActualSeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.NoInvestigation);
                var isStatusInReview = IncidentParameter.StatusId == EnumsHelper.GetKeyValue(HazOccReportStatus.InReview);

                // Example: an accident in review whose final severity is anything but
                // NoInvestigation shows the awaiting-completion label; the same accident once
                // Issued hides that label and shows the submission comment instead.
                IsAwaitingCompletionLabelVisible = (IsReportIncidentOrAccident() || IsReportIllness()) && isStatusInReview && !isFinalSeverityNoInvestigation;

                // Example: an in-review report with a non-blank ReopenAuthorisedBy shows the
                // reopen comment; once the report is Completed, the comment is hidden whatever
                // that field holds.
                ShowReopenComment = !isStatusCompleted && !string.IsNullOrWhiteSpace(IncidentParameter.ReopenAuthorisedBy);

                IsSubmissionCommentVisible = isStatusIssued && (IsReportIncidentOrAccident() || IsReportNearMissOrObservation() || IsReportIllness());
            }
        }

        /// <summary>
        /// Writes only while the submission comment is visible; otherwise SubmissionComment keeps
        /// its previous text.
        /// </summary>
        private void SetSubmissionComment()
        {
            if (IncidentParameter != null && IsSubmissionCommentVisible)
            {
                var isFinalSeverityEoiPreliminary = IncidentParameter.ActualSeverityId == EnumsHelper.GetKeyValue(HazOccReportSeverity.EOIPreliminary);
                var isRiskRatingAll = IncidentParameter.CategoryId == EnumsHelper.GetKeyValue(OfficeHazOccTypeCodes.RiskRatingAll);

                // Example: an issued near miss whose final severity is EOIPreliminary, or whose
                // category is RiskRatingAll, gets the first message; every other visible case gets
                // the second.
                SubmissionComment = isFinalSeverityEoiPreliminary || isRiskRatingAll ? "Can be set to complete without office review" : "Needs to be submitted for review and completion in office";
            }
        }

        /// <summary>
        /// Matches TypeId against the Incident and Accident report codes; returns false when there
        /// is no report.
        /// </summary>
        private bool IsReportIncidentOrAccident()
        {
            return IncidentParameter != null &&
                     (IncidentParameter.TypeId == EnumsHelper.GetKeyValue(OfficeHazOccReportCodes.Incident) || IncidentParameter.TypeId == EnumsHelper.GetKeyValue(OfficeHazOccReportCodes.Accident));
        }

        private bool IsReportIllness()
        {
            return false;
        }

        /// <summary>
        /// Matches TypeId against the NearMiss and Observation report codes; returns false when
        /// there is no report.
        /// </summary>
        private bool IsReportNearMissOrObservation()
        {
            return IncidentParameter != null &&
                    (IncidentParameter.TypeId == EnumsHelper.GetKeyValue(OfficeHazOccReportCodes.NearMiss) || IncidentParameter.TypeId == EnumsHelper.GetKeyValue(OfficeHazOccReportCodes.Observation));
        }

        /// <summary>
        /// Releases the existing tabs before a new report replaces them; the collection reference
        /// itself is left to the base.
        /// </summary>
        private void CleanupItems()
        {
            if (base.Items != null)
            {
                base.Items.Cleanup();
            }
        }

        /// <summary>
        /// Cleans up and clears the position so the previous report's position is not carried over.
        /// </summary>
        private void CleanupPosition()
        {
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get
            {
                // Created on first access and cached; Cleanup nulls the field, so a later access
                // builds a new command.
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel, CanNavigateVessel));
            }
        }

        /// <summary>
        /// Enabled only when a navigation parameter exists and carries a non-blank vessel id.
        /// </summary>
        private bool CanNavigateVessel()
        {
            return NavParameter != null && !string.IsNullOrWhiteSpace(NavParameter.VesselId);
        }

        private void NavigateVessel()
        {
            // Checks the guard again because Execute can be invoked without CanExecute being
            // consulted first.
            if (CanNavigateVessel())
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(NavParameter.VesselId);
            }
        }

        /// <summary>
        /// Loads the header only when the report has a vessel id. With no id, or when the load is
        /// cancelled, an empty VesselPreviewViewModel is assigned so the view always has an object
        /// to bind to. The busy count is released in finally, so it stays balanced when the call
        /// throws; any exception other than cancellation propagates and leaves the header
        /// unchanged.
        /// </summary>
        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            base.AddIsBusy();

            EvraTo.DataServices.Shared.Contracts.Vessel.VesselPreview vesselDetail = null;
            try
            {
                if (_incidentParameter != null && (!string.IsNullOrWhiteSpace(_incidentParameter.VesselId)))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_incidentParameter.VesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Fetches per-status report counts for the report's vessel; with no vessel id, or when the
        /// load is cancelled, SetLegends receives null and all three counts become zero.
        /// </summary>
        private async Task GetStatistics(CancellationToken token)
        {
            base.AddIsBusy();

            List<HazOccStatistics> statistics = null;
            try
            {
                if (_incidentParameter != null && (!string.IsNullOrWhiteSpace(_incidentParameter.VesselId)))
                {
                    statistics = await VMService.DataService.VesselHazoccService.GetHazOccStatistics(_incidentParameter.VesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            SetLegends(statistics);
        }

        /// <summary>
        /// Every count starts at zero and is only overwritten when its status appears in the list.
        /// A status missing from this response counts as zero in the legend and the total.
        /// </summary>
        private void SetLegends(List<HazOccStatistics> statistics)
        {
            // Example: rows with InReview 3 and Completed 5 and no Issued row give InReview 3,
            // Draft 0, Closed 5 and a total of 8.
            InReviewLegendValue = 0;
            DraftLegendValue = 0;
            ClosedLegendValue = 0;
            // The legend texts are not reset, so a status missing from this response keeps its
            // text from the previous load. Any guards each FirstOrDefault that follows, so those
            // lookups cannot return null here.
            if (statistics != null && statistics.Any())
            {
                if (statistics.Any(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.InReview)))
                {
                    InReviewLegendValue = statistics.FirstOrDefault(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.InReview)).TotalReports;
                    InReviewLegend = statistics.FirstOrDefault(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.InReview)).Status;
                }
                if (statistics.Any(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.Issued)))
                {
                    DraftLegendValue = statistics.FirstOrDefault(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.Issued)).TotalReports;
                    DraftLegend = statistics.FirstOrDefault(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.Issued)).Status;
                }
                if (statistics.Any(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.Completed)))
                {
                    ClosedLegendValue = statistics.FirstOrDefault(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.Completed)).TotalReports;
                    ClosedLegend = statistics.FirstOrDefault(stat => stat.ImsId == EnumsHelper.GetKeyValue(HazOccReportStatus.Completed)).Status;
                }
            }

            UpdateTotalLegendValue();
        }

        private void UpdateTotalLegendValue()
        {
            // Needs all three counts already set, which is why SetLegends calls it last.
            TotalLegendValue = InReviewLegendValue + DraftLegendValue + ClosedLegendValue;
        }

        private RelayCommand _showReopenCommentCommand;
        public RelayCommand ShowReopenCommentCommand
        {
            // Cached in the same way as NavigateVesselCommand but has no CanExecute; the handler
            // ignores calls while no report is set.
            get { return _showReopenCommentCommand ?? (_showReopenCommentCommand = new RelayCommand(ShowReopenCommentDetail)); }
        }

        private void ShowReopenCommentDetail()
        {
            if (IncidentParameter != null)
            {
                VMService.ModuleNavigationService.OfficeHazOcc.NavigateToShowOfficeReopenComment(base.NavigationContext, IncidentParameter);
            }
        }

        /// <summary>
        /// Skipped entirely in vessel view: no busy count is taken and VesselSentinelValue keeps
        /// its current value. Otherwise it follows the header pattern and falls back to an empty
        /// view model when nothing was loaded.
        /// </summary>
        private async Task GetVesselSentinelValue(CancellationToken token)
        {
            if (IsVesselView) { return; }
            base.AddIsBusy();

            EvraTo.Framework.Common.Model.Dashboards.HSEQManager.VesselSentinelValue vesselSentinelValue = null;
            try
            {
                if (IncidentParameter != null && (!string.IsNullOrWhiteSpace(IncidentParameter.VesselId)))
                {
                    vesselSentinelValue = await VMService.DataService.SSSentinelAPI.GetVesselSentinelValueById(IncidentParameter.VesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (vesselSentinelValue != null)
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(vesselSentinelValue, NavigationContext);
            }
            else
            {
                VesselSentinelValue = new VesselSentinelValueViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Acts only when the screen was opened from pending actions. It selects the first tab
        /// whose runtime type is exactly OfficeHazOccCorrectionsViewModel, so a subclass would not
        /// match, and it does nothing if that tab was never added.
        /// </summary>
        private void SetSelectedTab(INavigationChildCollection items)
        {
            if (_isFromPendingActions)
            {
                if (items != null)
                {
                    foreach (var item in items)
                    {
                        if (item.GetType() == typeof(OfficeHazOccCorrectionsViewModel))
                        {
                            ((OfficeHazOccCorrectionsViewModel)item).IsSelected = true;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases each held child and then nulls it. The report-actions, header and sentinel
        /// backing fields are cleared directly, so no property-change notifications are raised for
        /// them. Base cleanup runs last, after this class's own state has been cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (IncidentParameter != null)
            {
                IncidentParameter.Cleanup();
                IncidentParameter = null;
            }
            CleanupPosition();
            if (_reportActions != null)
            {
                _reportActions.Cleanup();
                _reportActions = null;
            }
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_vesselSentinelValue != null)
            {
                _vesselSentinelValue.Cleanup();
                _vesselSentinelValue = null;
            }
            _navigateVesselCommand = null;
            _showReopenCommentCommand = null;
            base.Cleanup();
        }
    }
}
