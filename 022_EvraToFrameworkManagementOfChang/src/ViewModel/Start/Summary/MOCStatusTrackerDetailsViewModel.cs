/*
 * Builds a seven-stage progress tracker for one management-of-change record, along with
 * stakeholder and third-party approval tags, escalation entries, and the role lists shown for a
 * stage's possible workflow scenarios. Refresh drives everything. It clears earlier state, reads
 * stakeholders from the passed detail view model, fetches escalations and then the status log,
 * appends the fixed stages, and runs one handler per status found. Each handler marks its stage
 * Complete and the next one InProgress, and visibility of skipped stages is decided last. The log
 * is held twice: a raw list for the scenarios dialog and scenario filtering, and a copied list
 * that is pruned around reopen events and drives the stages. Handlers find stages by status and
 * then step to the next position, so they depend on AddAllStatuses having run and on the call
 * order used in SetStatusTrackerList.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using Enumerations = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using MocStatusDetail = EvraTo.Contracts.Custom.ManagementOfChange.MocStatusDetail;
using TrackerStatus = EvraTo.Framework.ManagementOfChange.ViewModel.Data.Enumeration.TrackerStatus;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// Each stage of the tracker is a Stats item in StatusTrackerList. The private handler methods
    /// below write progress, people, dates and notes into those items from the fetched log.
    /// </summary>
    public class MOCStatusTrackerDetailsViewModel : BaseDetailsViewModel<ManagementOfChangeDetailViewModel>
    {
        /// <summary>
        /// Invoked by NavigateToSummarySection with the command's flag. It stays null until a host
        /// assigns it, and Cleanup clears it so the delegate no longer keeps its target referenced.
        /// </summary>
        public Action<bool> NavigateToSummarySectionAction;

        #region Fields

        private ApproverStakeholderEnabilityResponse _isEnableReviewOrApprove;
        private ManagementOfChangeDetail managementOfChangeDetail;
        /// <summary>
        /// Field-by-field copies of the fetched status log. SetStatusTrackerList removes entries
        /// from it around reopen events without affecting _trackerListForScenario. It is null when
        /// nothing was fetched or the log was empty, never an empty list.
        /// </summary>
        private List<MocStatusDetail> _trackerList;
        /// <summary>
        /// Set true by ExtractParameters when any final-approval stakeholder exists, and reset to
        /// false at the start of every Refresh.
        /// </summary>
        private bool _hasFinalStakeholder;

        /// <summary>
        /// True only when the escalation call returned at least one entry. SetStatusTrackerList
        /// reads it, so GetEsclationDetails has to finish before that method runs.
        /// </summary>
        private bool _hasEscalated;
        /// <summary>
        /// Record id for both service calls. It is assigned only in ExtractParameters, so a null
        /// parameter leaves the value from an earlier refresh, and a blank value suppresses the
        /// status tracker request entirely.
        /// </summary>
        private string _modId;
        /// <summary>
        /// The raw status log exactly as returned. SetIsCompleteValueForWorkFlowScenarios flags its
        /// entries IsCompleted, NavigatePossibleScenarios hands it to the dialog, and
        /// GetMocPossibleScenarios removes some entries from it in place.
        /// </summary>
        private List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MocStatusDetail> _trackerListForScenario;

        /// <summary>
        /// False once the log holds a returned, cancelled or rejected entry. Refresh does not reset
        /// it, so when there is no log the value from the previous record remains.
        /// </summary>
        public bool ShowScenarios
        {
            get
            {
                return _showScenarios;
            }
            set
            {
                Set(() => ShowScenarios, ref _showScenarios, value);
            }
        }

        /// <summary>
        /// Position in _trackerList of the last Reopen audit event, or 0 when there is none, so 0
        /// alone does not tell an absent event from one in the first position. Example: Reopen
        /// events at positions 2 and 5 give 5.
        /// </summary>
        private int reopenedIndex;
        /// <summary>
        /// Position of the last escalated RA submission or MOCEsclateReview entry, or 0 when there
        /// is none, with the same ambiguity at 0 as reopenedIndex.
        /// </summary>
        private int escalatedIndex;
        private bool _showScenarios;
        private List<WorkFlowDetailResponse> _rolesList;
        private SpecialisedObservableCollection<MOCTaskEscalationViewModel> _escalteDetails;
        private SpecialisedObservableCollection<Stats> _statusTrackerList;
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _stakeholderList;
        private SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> _finalstakeholderList;
        private MOCApproverStakeholderDetailViewModel _stakeholderDetails;
        private MOCApproverStakeholderDetailViewModel _finalstakeholderDetails;
        private bool _isMOCReopened;
        private bool _isInitialMOCReopened;
        /// <summary>
        /// Newest log entry that is a Reopen audit event on ChangeApproved.
        /// GetStatusTrackerForChangeApprove shows it as a child row under the stage that follows
        /// ChangeApproved.
        /// </summary>
        private MocStatusDetail _reopenedLog;
        /// <summary>
        /// Newest log entry that is a Reopen audit event on Planned. GetStatusTrackerForPlanned
        /// shows it as a child row under the request-for-change stage.
        /// </summary>
        private MocStatusDetail _initialreopenedLog;
        private bool _hasStakeholder;
        private bool _hasThirdPartyApproval;
        /// <summary>
        /// Tag texts and colours are nulled by Refresh and set again only when ExtractParameters
        /// finds stakeholders or the third-party high-risk attribute. The same colour value marks
        /// both the second state of the stakeholder tag and the second state of the third-party
        /// tag.
        /// </summary>
        private string _stakeholderTagColor;
        private string _thirdPartyApprovalTagColor;
        private string _thirdPartyApprovalTagContent;
        private string _stakeholderTagContent;

        /// <summary>
        /// Rebuilt by GetMocPossibleScenarios for the stage a user opens. It holds roles that may
        /// act at that stage across the matching scenarios, with duplicates removed by RoleName.
        /// </summary>
        public List<WorkFlowDetailResponse> RolesList
        {
            get
            {
                return _rolesList;
            }
            set
            {
                Set(() => RolesList, ref _rolesList, value);
            }
        }

        #endregion Fields

        #region Properties

        #region Collections

        /// <summary>
        /// Gets or sets the escalate details.
        /// </summary>
        /// <value>
        /// The escalate details.
        /// </value>
        public SpecialisedObservableCollection<MOCTaskEscalationViewModel> EscalateDetails
        {
            get
            {
                return _escalteDetails;
            }
            set
            {
                Set(() => EscalateDetails, ref _escalteDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the status tracker list.
        /// </summary>
        /// <value>
        /// The status tracker list.
        /// </value>
        public SpecialisedObservableCollection<Stats> StatusTrackerList
        {
            get
            {
                return _statusTrackerList;
            }
            set
            {
                Set(() => StatusTrackerList, ref _statusTrackerList, value);
            }
        }

        /// <summary>
        /// Gets or sets the stakeholder list.
        /// </summary>
        /// <value>
        /// The stakeholder list.
        /// </value>
        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> StakeholderList
        {
            get
            {
                return _stakeholderList;
            }
            set
            {
                Set(() => StakeholderList, ref _stakeholderList, value);
            }
        }

        /// <summary>
        /// Gets or sets the final stakeholder list.
        /// </summary>
        /// <value>
        /// The final stakeholder list.
        /// </value>
        public SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel> FinalStakeholderList
        {
            get
            {
                return _finalstakeholderList;
            }
            set
            {
                Set(() => FinalStakeholderList, ref _finalstakeholderList, value);
            }
        }

        #endregion Collections

        /// <summary>
        /// Gets or sets the stakeholder details.
        /// </summary>
        /// <value>
        /// The stakeholder details.
        /// </value>
        public MOCApproverStakeholderDetailViewModel StakeholderDetails
        {
            get
            {
                return _stakeholderDetails;
            }
            set
            {
                Set(() => StakeholderDetails, ref _stakeholderDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the final stakeholder details.
        /// </summary>
        /// <value>
        /// The final stakeholder details.
        /// </value>
        public MOCApproverStakeholderDetailViewModel FinalStakeholderDetails
        {
            get
            {
                return _finalstakeholderDetails;
            }
            set
            {
                Set(() => FinalStakeholderDetails, ref _finalstakeholderDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is MOC reopened.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is MOC reopened; otherwise, <c>false</c>.
        /// </value>
        public bool IsMOCReopened
        {
            get
            {
                return _isMOCReopened;
            }
            set
            {
                Set(() => IsMOCReopened, ref _isMOCReopened, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is MOC reopened.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is MOC reopened; otherwise, <c>false</c>.
        /// </value>
        public bool IsInitialMOCReopened
        {
            get
            {
                return _isInitialMOCReopened;
            }
            set
            {
                Set(() => IsInitialMOCReopened, ref _isInitialMOCReopened, value);
            }
        }

        /// <summary>
        /// Gets or sets the reopened log.
        /// </summary>
        /// <value>
        /// The reopened log.
        /// </value>
        public MocStatusDetail ReopenedLog
        {
            get
            {
                return _reopenedLog;
            }
            set
            {
                Set(() => ReopenedLog, ref _reopenedLog, value);
            }
        }

        /// <summary>
        /// Gets or sets the initial reopened log.
        /// </summary>
        /// <value>
        /// The initial reopened log.
        /// </value>
        public MocStatusDetail InitialReopenedLog
        {
            get
            {
                return _initialreopenedLog;
            }
            set
            {
                Set(() => InitialReopenedLog, ref _initialreopenedLog, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has stakeholder.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has stakeholder; otherwise, <c>false</c>.
        /// </value>
        public bool HasStakeholder
        {
            get
            {
                return _hasStakeholder;
            }
            set
            {
                Set(() => HasStakeholder, ref _hasStakeholder, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has third party approval.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has third party approval; otherwise, <c>false</c>.
        /// </value>
        public bool HasThirdPartyApproval
        {
            get
            {
                return _hasThirdPartyApproval;
            }
            set
            {
                Set(() => HasThirdPartyApproval, ref _hasThirdPartyApproval, value);
            }
        }

        /// <summary>
        /// Gets or sets the color of the stakeholder tag.
        /// </summary>
        /// <value>
        /// The color of the stakeholder tag.
        /// </value>
        public string StakeholderTagColor
        {
            get
            {
                return _stakeholderTagColor;
            }
            set
            {
                Set(() => StakeholderTagColor, ref _stakeholderTagColor, value);
            }
        }

        /// <summary>
        /// Gets or sets the color of the third party approval tag.
        /// </summary>
        /// <value>
        /// The color of the third party approval tag.
        /// </value>
        public string ThirdPartyApprovalTagColor
        {
            get
            {
                return _thirdPartyApprovalTagColor;
            }
            set
            {
                Set(() => ThirdPartyApprovalTagColor, ref _thirdPartyApprovalTagColor, value);
            }
        }

        /// <summary>
        /// Gets or sets the content of the third party approval tag.
        /// </summary>
        /// <value>
        /// The content of the third party approval tag.
        /// </value>
        public string ThirdPartyApprovalTagContent
        {
            get
            {
                return _thirdPartyApprovalTagContent;
            }
            set
            {
                Set(() => ThirdPartyApprovalTagContent, ref _thirdPartyApprovalTagContent, value);
            }
        }

        /// <summary>
        /// Gets or sets the content of the stakeholder tag.
        /// </summary>
        /// <value>
        /// The content of the stakeholder tag.
        /// </value>
        public string StakeholderTagContent
        {
            get
            {
                return _stakeholderTagContent;
            }
            set
            {
                Set(() => StakeholderTagContent, ref _stakeholderTagContent, value);
            }
        }

        #endregion Properties

        #region Command

        private RelayCommand _navigatePossibleScenariosCommand;

        /// <summary>
        /// Gets the navigate possible scenario command.
        /// </summary>
        /// <value>
        /// The navigate possible scenario command.
        /// </value>
        public RelayCommand NavigatePossibleScenariosCommand
        {
            get
            {
                // Created on first read and cached. Cleanup clears the cached instance, so a later
                // read builds a new command.
                return _navigatePossibleScenariosCommand ?? (_navigatePossibleScenariosCommand
                    = new RelayCommand(NavigatePossibleScenarios));
            }
        }

        private RelayCommand<Stats> _navigateShowFirstScenariosCommand;

        /// <summary>
        /// Gets the navigate show first scenarios command.
        /// </summary>
        /// <value>
        /// The navigate show first scenarios command.
        /// </value>
        public RelayCommand<Stats> NavigateShowFirstScenariosCommand
        {
            get
            {
                return _navigateShowFirstScenariosCommand ?? (_navigateShowFirstScenariosCommand
                    = new RelayCommand<Stats>(NavigateShowFirst));
            }
        }

        private RelayCommand<bool> _navigateToSummarySectionCommand;

        /// <summary>
        /// Gets the navigate to summary section command.
        /// </summary>
        /// <value>
        /// The navigate to summary section command.
        /// </value>
        public RelayCommand<bool> NavigateToSummarySectionCommand
        {
            get
            {
                return _navigateToSummarySectionCommand ?? (_navigateToSummarySectionCommand
                    = new RelayCommand<bool>(NavigateToSummarySection));
            }
        }

        #endregion Command

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="context">Navigation context for navigation highlight</param>
        public MOCStatusTrackerDetailsViewModel(INavigationContext context,
            bool isVisible)
            : base(context)
        {
            // isVisible seeds the inherited IsVisible. Nothing else in this class assigns it.
            IsVisible = isVisible;
        }

        #endregion Constructor

        #region Override Method

        /// <summary>
        /// Method to refresh the data value.
        /// </summary>
        protected override async Task Refresh(ManagementOfChangeDetailViewModel entity, CancellationToken token)
        {
            // Teardown must come first. The two Initialise*Details methods only build a detail
            // when its field is null, and InitialiseStatusTrackerList only creates the stage list
            // when its field is null. Without this step the previous record's details would
            // survive, and AddAllStatuses would append a second set of seven stages to the old
            // list.
            CleanupStakeholderDetails();
            CleanupStakeHolderList();
            CleanupStatusTrackerList();

            // ExtractParameters only sets these flags and tags when it finds a match, so they are
            // reset here. Otherwise a value from the previous record would carry into this one.
            IsMOCReopened = HasThirdPartyApproval = _hasEscalated = HasStakeholder =
                _hasFinalStakeholder = false;
            StakeholderTagContent = StakeholderTagColor = ThirdPartyApprovalTagColor = ThirdPartyApprovalTagContent =
                null;
            ReopenedLog = InitialReopenedLog = null;

            // ExtractParameters fills the stakeholder collections that the two detail initialisers
            // read next, so this order must hold.
            ExtractParameters(entity);
            InitialiseStakeholderDetails();
            InitialiseFinalStakeholderDetails();

            // Escalations are fetched before the log because SetStatusTrackerList reads
            // _hasEscalated. Both calls use the same token, and a cancellation leaves that call's
            // data empty instead of throwing out of Refresh.
            await GetEsclationDetails(token);
            await GetMocStatusTracker(token);

            // Order matters here. The stage list exists only if the log has entries, the seven
            // fixed stages are then appended, the status handlers fill them by position, and
            // visibility is decided last from the final CurrentStatus values.
            InitialiseStatusTrackerList();
            AddAllStatuses();
            SetStatusTrackerList();
            UpdateVisibilitiesOfUnwantedItems();
        }

        /// <summary>
        /// Fetches escalations for _modId and wraps each one in a view model. The busy indicator is
        /// raised before the call and lowered in finally, so it stays balanced even when the call
        /// throws.
        /// </summary>
        private async Task GetEsclationDetails(CancellationToken token)
        {
            List<MOCTaskEscalation> response = null;
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed below and leaves response null. That takes the
                // empty-collection branch and sets _hasEscalated to false. Any other exception
                // propagates after the busy count is lowered.
                response =
                    await
                        VMService.DataService.VesselMOCServiceCoreAPI.GetMocTaskEscalation(_modId, token);
            }
            catch (OperationCanceledException)
            {
                // Except
            }
            finally
            {
                RemoveIsBusy();
            }

            // Both branches assign a new collection, so EscalateDetails is not null once this
            // method completes.
            if (response != null && response.Any())
            {
                EscalateDetails = new SpecialisedObservableCollection<MOCTaskEscalationViewModel>(
                    NavigationContext,
                    response.Select(x => new MOCTaskEscalationViewModel(x, NavigationContext, false)));

                _hasEscalated = true;
            }
            else
            {
                EscalateDetails = new SpecialisedObservableCollection<MOCTaskEscalationViewModel>(
                    NavigationContext);

                _hasEscalated = false;
            }
        }

        /// <summary>
        /// Method to reset the field values.
        /// </summary>
        protected override void Reset()
        {
        }

        #endregion Override Method

        #region Main Method

        /// <summary>
        /// Extract Id from the View Model
        /// </summary>
        /// <param name="parameter">View Model Parameter</param>
        private void ExtractParameters(ManagementOfChangeDetailViewModel parameter)
        {
            // Works only on a non-null parameter. The stakeholder and final stakeholder
            // collections otherwise stay null, because Refresh has already cleared them.
            if (parameter != null)
            {
                _modId = parameter.ModId;
                // Office approval and vessel approval entries form the stakeholder list. Entries
                // with the final approval key are collected separately further down.
                if (parameter.Entity != null && parameter.Entity.ApproverStakeholderDetail != null &&
                     parameter.Entity.ApproverStakeholderDetail.Any(
                         x =>
                             (x.MoaId ==
                                EnumsHelper.GetKeyValue(MOCApproverType.OfficeApproval) ||
                                 x.MoaId ==
                                EnumsHelper.GetKeyValue(MOCApproverType.VesselApproval))))
                {
                    StakeholderList =
                        new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(
                            NavigationContext,
                            parameter.Entity.ApproverStakeholderDetail.Where(
                                x =>
                                    (x.MoaId ==
                                        EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.MOCApproverType.OfficeApproval) ||
                                         x.MoaId ==
                                        EnumsHelper.GetKeyValue(MOCApproverType.VesselApproval)))
                                .Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext)));

                    // A single pending stakeholder makes the tag show the pending text and colour;
                    // otherwise it shows the second text and colour. Example: three stakeholders
                    // with one still pending give "Stakeholder - Pending". The else-if test is the
                    // exact negation, so exactly one branch runs.
                    if (StakeholderList.Any(x => x.MoaIdStatus == EnumsHelper.GetKeyValue(Enumerations.StakeholderStatus.Pending)))
                    {
                        StakeholderTagContent = "Stakeholder - Pending";
                        StakeholderTagColor = "#FFFF8D1F";
                    }
                    else if (!StakeholderList.Any(x => x.MoaIdStatus == EnumsHelper.GetKeyValue(Enumerations.StakeholderStatus.Pending)))
                    {
                        StakeholderTagContent = "Stakeholder - Reviewed";
                        StakeholderTagColor = "#FF52A829";
                    }

                    HasStakeholder = true;
                }

                // The third-party tag appears only when the record carries the third-party
                // high-risk attribute. Its pending state comes from
                // parameter.ApprovalRequiredList, matched against the description of the Pending
                // status rather than a key.
                if (parameter.Entity != null && parameter.Entity.AttributeDetail != null &&
                    parameter.Entity.AttributeDetail.Any(
                        y =>
                            y.MoaId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.MOCAttribute.ThirdPartyHighRisk)))
                {
                    if (parameter.ApprovalRequiredList.Any(x => x.StatusName == EnumsHelper.GetDescription(Enumerations.MOCApprovalRequiredStatus.Pending)))
                    {
                        ThirdPartyApprovalTagContent = "Third Party Approval - Pending";
                        ThirdPartyApprovalTagColor = "#FFFF8D1F";
                    }
                    else if (!parameter.ApprovalRequiredList.Any(x => x.StatusName == EnumsHelper.GetDescription(Enumerations.MOCApprovalRequiredStatus.Pending)))
                    {
                        ThirdPartyApprovalTagContent = "Third Party Approval - Reviewed";
                        ThirdPartyApprovalTagColor = "#FF52A829";
                    }
                    HasThirdPartyApproval = true;
                }

                // Final-approval stakeholders are kept apart from StakeholderList.
                // InitialiseFinalStakeholderDetails picks the first commented one from this list.
                if (parameter.Entity != null && parameter.Entity.ApproverStakeholderDetail != null &&
                    parameter.Entity.ApproverStakeholderDetail.Any(
                        x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.FinalApproval)))
                {
                    FinalStakeholderList = new SpecialisedObservableCollection<MOCApproverStakeholderDetailViewModel>(
                        NavigationContext,
                        parameter.Entity.ApproverStakeholderDetail.Where(
                            x => x.MoaId == EnumsHelper.GetKeyValue(MOCApproverType.FinalApproval))
                            .Select(x => new MOCApproverStakeholderDetailViewModel(x, NavigationContext)));
                    _hasFinalStakeholder = true;
                }
            }
        }

        /// <summary>
        /// Fetches the status log for _modId and stores it twice: raw in _trackerListForScenario,
        /// and as copies in _trackerList for the stage handlers.
        /// </summary>
        private async Task GetMocStatusTracker(CancellationToken token)
        {
            AddIsBusy();
            // A blank _modId produces no request, so no call is made and both lists end up null.
            // The busy indicator is still raised and lowered.
            MOCStatusTrackerRequest request = GetMOCStatusTrackerRequest();
            List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MocStatusDetail> response = null;
            try
            {
                if (request != null)
                {
                    response =
                        await
                            VMService.DataService.SSMarineAPI.GetMocStatusTracker(
                                request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Except
            }
            finally
            {
                RemoveIsBusy();
            }

            // TransformTrackerList builds new objects, so the removals SetStatusTrackerList later
            // makes on _trackerList leave this raw list and its entries untouched.
            _trackerListForScenario = response;

            _trackerList = TransformTrackerList(response);
        }

        /// <summary>
        /// Converts each model entry into the contract MocStatusDetail by copying eleven named
        /// fields; nothing else is carried over. Null or empty input returns null, which every
        /// caller treats as having no log.
        /// </summary>
        private List<MocStatusDetail> TransformTrackerList(List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MocStatusDetail> source)
        {
            if (source != null && source.Any())
            {
                var map = new List<MocStatusDetail>();
                foreach (var s in source)
                {
                    map.Add(new MocStatusDetail()
                    {
                        IsMocEscalated = s.IsMocEscalated,
                        MaeId = s.MaeId,
                        MelId = s.MelId,
                        MoaId = s.MoaId,
                        MOCStatus = s.MOCStatus,
                        ModId = s.ModId,
                        Role = s.Role,
                        StatusDescription = s.StatusDescription,
                        UpdatedDate = s.UpdatedDate,
                        UserDisplayName = s.UserDisplayName,
                        RoleId = s.RoleId
                    });
                }
                return map;
            }

            return null;
        }

        /// <summary>
        /// Returns null for a null, empty or whitespace id, and GetMocStatusTracker takes that as a
        /// signal to skip the service call.
        /// </summary>
        private MOCStatusTrackerRequest GetMOCStatusTrackerRequest()
        {
            if (!string.IsNullOrWhiteSpace(_modId))
            {
                return new MOCStatusTrackerRequest()
                {
                    ModId = _modId
                };
            }

            return null;
        }

        /// <summary>
        /// Drops superseded entries before the newest Reopen audit event, depending on which status
        /// was reopened. For a reopened MOCSubmittedRA or ChangeApproved entry, it walks backwards
        /// removing MOCEsclateReview and external RA entries until it reaches the nearest earlier
        /// entry of the same status, which is also removed; other entries in between stay. For a
        /// reopened request for change, every earlier entry goes. Example: Planned, RFC,
        /// ChangeApproved, MOCEsclateReview, ChangeApproved-reopen leaves Planned, RFC,
        /// ChangeApproved-reopen.
        /// </summary>
        private void ProcessTrackerList()
        {
            if (_trackerList != null && _trackerList.Any(t => t.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen)))
            {
                List<MocStatusDetail> removedList = new List<MocStatusDetail>();
                // LastOrDefault cannot be null here because the Any test above found a Reopen
                // entry. Its index is where every backward walk starts, and the walks never reach
                // entries after it.
                MocStatusDetail trackerEscalation = _trackerList.LastOrDefault(t => t.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen));
                int indexTrackerEscalation = _trackerList.IndexOf(trackerEscalation);

                if (trackerEscalation.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCSubmittedRA))
                {
                    for (int x = indexTrackerEscalation - 1; x >= 0; x--)
                    {
                        if (_trackerList[x].MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCEsclateReview) ||

                             _trackerList[x].MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCExternalapprovalsubmittedRA))
                        {
                            removedList.Add((_trackerList[x]));
                        }
                        else if (_trackerList[x].MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCSubmittedRA))
                        {
                            removedList.Add((_trackerList[x]));
                            break;
                        }
                    }
                }
                else if (trackerEscalation.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved))
                {
                    for (int x = indexTrackerEscalation - 1; x >= 0; x--)
                    {
                        if (_trackerList[x].MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCEsclateReview) ||
                           _trackerList[x].MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCExternalapprovalsubmittedRA))
                        {
                            removedList.Add((_trackerList[x]));
                        }
                        else if (_trackerList[x].MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved))
                        {
                            removedList.Add((_trackerList[x]));
                            break;
                        }
                    }
                }
                else if (trackerEscalation.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCsubmittedRFC))
                {
                    // A reopened request for change drops every entry before the reopen event,
                    // whatever its status.
                    for (int x = indexTrackerEscalation - 1; x >= 0; x--)
                    {
                        removedList.Add((_trackerList[x]));
                    }
                }

                // Entries are collected first and removed afterwards, so the loops above never
                // shrink the list they are indexing into.
                if (removedList != null && removedList.Any())
                {
                    if (_trackerList != null && _trackerList.Any())
                    {
                        foreach (MocStatusDetail item in removedList)
                        {
                            if (_trackerList.Contains(item))
                            {
                                _trackerList.Remove(item);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds StakeholderDetails from the first stakeholder whose comments are not blank, as a
        /// fresh view model over that stakeholder's Entity. With no commented stakeholder it stays
        /// null. The null test on the field holds after Refresh because cleanup runs first.
        /// </summary>
        private void InitialiseStakeholderDetails()
        {
            if (_stakeholderDetails == null && _stakeholderList != null && _stakeholderList.Any(x => !string.IsNullOrWhiteSpace(x.Comments)))
            {
                var stakeHolder = _stakeholderList.Where(x => !string.IsNullOrWhiteSpace(x.Comments)).FirstOrDefault();
                StakeholderDetails = new MOCApproverStakeholderDetailViewModel(
                    stakeHolder.Entity, NavigationContext, false, false);
            }
        }

        /// <summary>
        /// Same rule as InitialiseStakeholderDetails, applied to the final-approval stakeholders
        /// and FinalStakeholderDetails.
        /// </summary>
        private void InitialiseFinalStakeholderDetails()
        {
            if (_finalstakeholderDetails == null && _finalstakeholderList != null && _finalstakeholderList.Any(x => !string.IsNullOrWhiteSpace(x.Comments)))
            {
                var finalStakeHolder = _finalstakeholderList.Where(x => !string.IsNullOrWhiteSpace(x.Comments)).FirstOrDefault();
                FinalStakeholderDetails = new MOCApproverStakeholderDetailViewModel(
                    finalStakeHolder.Entity, NavigationContext, false, false);
            }
        }

        /// <summary>
        /// Creates an empty stage list only when the log has entries. With no log the list stays
        /// null, AddAllStatuses adds nothing, and no stages exist for the handlers to touch.
        /// </summary>
        private void InitialiseStatusTrackerList()
        {
            if ((_trackerList == null) || (_trackerList.Count < 1))
            {
                return;
            }

            if (_statusTrackerList == null)
            {
                StatusTrackerList = new SpecialisedObservableCollection<Stats>(NavigationContext);
            }
        }

        /// <summary>
        /// Appends seven stages at positions 0 to 6, in this order: Planned, MOCsubmittedRFC,
        /// ChangeApproved, MOCExternalapprovalsubmittedRA,
        /// MOCExternalapprovalVerifiedByLMTAuthority, ChangeImplemented and ChangeClosed. Each
        /// starts with TrackerStatus NotStarted. The handlers find a stage by MocStatus and then
        /// mark the next position, and GetStatusTrackerForChangeReopen writes to position 6
        /// directly. Inserting, removing or reordering stages therefore changes which stage each
        /// handler affects.
        /// </summary>
        private void AddAllStatuses()
        {
            if (_statusTrackerList != null)
            {
                // statusNo becomes the stage number shown as text, so the numbers follow the order
                // of the Add calls: 1 for Planned up to 7 for ChangeClosed.
                var statusNo = 1;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.Planned, Constant.Planned));

                statusNo++;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.MOCsubmittedRFC, Constant.RequestForChange));

                statusNo++;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.ChangeApproved, Constant.ChangeApprovedStatusTracker));

                statusNo++;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.MOCExternalapprovalsubmittedRA, "RA & Task Submitted"));

                statusNo++;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority, Constant.FinalChangeApprove));

                statusNo++;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.ChangeImplemented, "Change Completed"));

                statusNo++;

                _statusTrackerList.Add(CreateNewStats(statusNo.ToString(), TrackerStatus.NotStarted, MOCStatus.ChangeClosed, Constant.Closed));
            }
        }

        /// <summary>
        /// Builds an untouched stage with ShowFirstScenario on. UpdateStatusTrackerItem turns that
        /// flag off once a log entry fills the stage.
        /// </summary>
        private Stats CreateNewStats(string statusNo, TrackerStatus trackerStatus, MOCStatus? mocStatus, string description)
        {
            var stat = new Stats(NavigationContext)
            {
                Status = statusNo,
                Description = description,
                TrackerStatus = trackerStatus,
                MocStatus = mocStatus,
                ShowFirstScenario = true
            };
            return stat;
        }

        /// <summary>
        /// Removes the first stage whose MocStatus is MOCEsclateReview, if there is one. With a
        /// null list or no such stage, nothing changes.
        /// </summary>
        private void RemoveEscalatedStatus()
        {
            if (_statusTrackerList == null || !_statusTrackerList.Any(t => t.MocStatus ==
                                                                   MOCStatus.MOCEsclateReview))
            {
                return;
            }
            var removeItem = _statusTrackerList.FirstOrDefault(t => t.MocStatus ==
                                                                   MOCStatus
                                                                       .MOCEsclateReview);

            _statusTrackerList.Remove(removeItem);
        }

        /// <summary>
        /// Applies the log to the stages. It first sets ShowScenarios, the index fields and the
        /// reopen flags and logs, then prunes entries that a reopen makes obsolete. After that it
        /// calls one handler per status present, in workflow order. Each handler completes its own
        /// stage and sets the next one InProgress, and a later handler overrides that mark.
        /// Example: a log with Planned, MOCsubmittedRFC and ChangeApproved under the approval MaeId
        /// leaves positions 0 to 2 Complete and position 3 InProgress.
        /// </summary>
        private void SetStatusTrackerList()
        {
            if (_trackerList == null)
            {
                return;
            }

            // ShowScenarios turns off when any entry's MoaId is the returned, cancelled or
            // rejected key. It is tested on MoaId, while the handlers further down test MOCStatus.
            ShowScenarios = !(_trackerList != null && _trackerList.Any(t => ((t.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCStationapprovalreturned) ||
                                                                t.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeCancelled)) ||
                                                                      t.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCrejected))));
            // Example: Reopen events at positions 1 and 4 give reopenedIndex 4; with none it is 0.
            reopenedIndex = _trackerList == null || !_trackerList.Any(x => x.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen)) ? 0 : _trackerList.FindLastIndex(x => x.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen));
            escalatedIndex = _trackerList == null || !_trackerList.Any(t => (t.IsMocEscalated && t.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA) ||
                                                          t.MOCStatus == MOCStatus.MOCEsclateReview) ? 0 : _trackerList
                    .FindLastIndex(t => (t.IsMocEscalated && t.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA) ||
                                                          t.MOCStatus == MOCStatus.MOCEsclateReview);

            // With no escalated RA submission and no MOCEsclateReview entry, any escalation stage
            // is taken out before the handlers run.
            if (!_trackerList.Any(t => (t.IsMocEscalated && t.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA) ||
                                                          t.MOCStatus == MOCStatus.MOCEsclateReview))
            {
                RemoveEscalatedStatus();
            }

            // A Reopen audit event on a ChangeApproved entry sets IsMOCReopened, and one on a
            // Planned entry sets IsInitialMOCReopened. The matching log keeps the newest such
            // entry and is null when its flag is false.
            IsMOCReopened = _trackerList.Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved) && x.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen));
            IsInitialMOCReopened = _trackerList.Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.Planned) && x.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen));
            ReopenedLog = IsMOCReopened ? _trackerList.Where(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved) && x.MaeId ==
                EnumsHelper.GetKeyValue(MocAuditEventType.Reopen)).LastOrDefault() : null;
            InitialReopenedLog = IsInitialMOCReopened ? _trackerList.Where(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.Planned) && x.MaeId ==
                EnumsHelper.GetKeyValue(MocAuditEventType.Reopen)).LastOrDefault() : null;
            // When the newest entry is a reopen at ChangeApproved, every entry whose MoaId is the
            // external RA submission key is removed from the working list, and every
            // ExternalApproval audit event goes with it. LastOrDefault is not null here, because
            // _trackerList was non-null and therefore non-empty on entry.
            if (((_trackerList.LastOrDefault().MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved)) && (_trackerList.LastOrDefault().MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen))))
            {
                if ((_trackerList.LastOrDefault().MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved)) && _trackerList.Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCExternalapprovalsubmittedRA)))
                {
                    _trackerList.RemoveAll(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCExternalapprovalsubmittedRA));

                    if (_trackerList.Any(x => x.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.ExternalApproval)))
                    {
                        _trackerList.RemoveAll(x => x.MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.ExternalApproval));
                    }
                }
            }
            // When the newest entry is a reopen at Planned, entries whose MoaId is the
            // request-for-change key are removed instead. GetStatusTrackerForPlanned can then show
            // the request stage InProgress with the reopen row.
            if (((_trackerList.LastOrDefault().MoaId == EnumsHelper.GetKeyValue(MOCStatus.Planned)) && (_trackerList.LastOrDefault().MaeId == EnumsHelper.GetKeyValue(MocAuditEventType.Reopen))))
            {
                if ((_trackerList.LastOrDefault().MoaId == EnumsHelper.GetKeyValue(MOCStatus.Planned)) && _trackerList.Any(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCsubmittedRFC)))
                {
                    _trackerList.RemoveAll(x => x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCsubmittedRFC));
                }
            }

            // Each handler runs only if its status is present. Keep this order, since each handler
            // sets its successor InProgress and the next handler overwrites that mark with
            // Complete.
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.Planned))
            {
                GetStatusTrackerForPlanned();
            }

            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCsubmittedRFC))
            {
                GetStatusTrackerForRequestForChange();

                if (HasStakeholder)
                {
                    GetStatusTrackerForInitialReview();
                }
            }
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeApproved))
            {
                GetStatusTrackerForChangeApprove();
            }
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA))
            {
                GetStatusTrackerForFinalApprovalPending();
                if (_hasEscalated)
                {
                    GetStatusTrackerForReview();
                }
            }
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority))
            {
                GetStatusTrackerForFinalChangeApprove();
            }
            // The implemented stage is handled when either the marine verification or the
            // implemented status is present. The handler tells the in-progress case apart from the
            // completed one.
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByMarine) || _trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeImplemented))
            {
                GetStatusTrackerForChangeImplemented();
            }
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeClosed))
            {
                GetStatusTrackerForClosed();
            }
            // Cancellation and rejection run after the forward handlers. Both delete every
            // NotStarted stage and overwrite a stage near the end of what remains, so they act on
            // the stages as the forward handlers left them.
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeCancelled))
            {
                GetStatusTrackerForCancelled();
            }
            if (_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCrejected))
            {
                GetStatusTrackerForChangeRejected();
            }

            // Runs last, so the IsCompleted flags match the final Complete stages.
            SetIsCompleteValueForWorkFlowScenarios();
        }

        /// <summary>
        /// Copies stage completion back to the raw log. For each stage whose CurrentStatus is
        /// Complete, every raw entry with the same MOCStatus gets IsCompleted set to true.
        /// FilterWorkflows later uses only these completed entries. This method never sets the flag
        /// back to false.
        /// </summary>
        private void SetIsCompleteValueForWorkFlowScenarios()
        {
            if (StatusTrackerList != null && StatusTrackerList.Any() && _trackerListForScenario != null && _trackerListForScenario.Any())
            {
                foreach (var item in StatusTrackerList)
                {
                    if (_trackerListForScenario.Any(y => y.MOCStatus == item.MocStatus) && item.CurrentStatus == TrackerStatus.Complete)
                    {
                        // Select is lazy, so ToList is what actually runs the assignments. Without
                        // it, no entry would be marked.
                        _trackerListForScenario.Where(z => z.MOCStatus == item.MocStatus).Select(m => m.IsCompleted = true).ToList();
                    }
                }
            }
        }

        /// <summary>
        /// Hides skipped stages. The frontier is the later of the last Complete stage and the last
        /// InProgress stage, and every stage before it that is not Complete is hidden; stages at
        /// and after the frontier keep their visibility. Example: positions 0 and 2 Complete with
        /// position 1 InProgress give a frontier of 2, so position 1 is hidden. With neither status
        /// present both indexes are -1 and nothing is hidden.
        /// </summary>
        private void UpdateVisibilitiesOfUnwantedItems()
        {
            if (_statusTrackerList == null || !_statusTrackerList.Any())
            {
                return;
            }

            // firstNotStartedItem holds the last Complete stage and inProgressItem the last
            // InProgress one. IndexOf returns -1 when an item is null.
            var firstNotStartedItem = _statusTrackerList.LastOrDefault(t => t.CurrentStatus == TrackerStatus.Complete);
            var inProgressItem = _statusTrackerList.LastOrDefault(t => t.CurrentStatus == TrackerStatus.InProgress);

            int indexOfFirstNotStarted = _statusTrackerList.IndexOf(firstNotStartedItem);
            int indexOfInProgress = _statusTrackerList.IndexOf(inProgressItem);

            // The larger of the two indexes becomes the frontier used by the loop.
            if (indexOfFirstNotStarted > indexOfInProgress)
            {
                indexOfInProgress = indexOfFirstNotStarted;
            }

            foreach (Stats item in _statusTrackerList)
            {
                // Stages are visited in list order and the loop stops at the frontier, so stages
                // after it are never hidden here.
                var index = _statusTrackerList.IndexOf(item);

                if ((index < indexOfFirstNotStarted || index < indexOfInProgress) && item.CurrentStatus != TrackerStatus.Complete)
                {
                    item.IsVisible = false;
                }

                if (index == indexOfInProgress)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Maps the log to stages purely by position. It sorts _trackerList by UpdatedDate, marks
        /// stage i Complete from entry i, and marks stage i+1 InProgress. Stage i+1 must exist, so
        /// the stage list needs one more stage than the log has entries; the seven fixed stages
        /// allow six entries.
        /// </summary>
        private void AddStatusTrackerList()
        {
            if ((_trackerList == null) || (!_trackerList.Any()))
            {
                return;
            }

            // Sorting replaces the field with a new list, so any later reader of _trackerList sees
            // the date order.
            _trackerList = _trackerList.OrderBy(t => t.UpdatedDate).ToList();
            int indexOfReview = 0;

            foreach (MocStatusDetail item in _trackerList)
            {
                // Cancelled and rejected entries keep the StatusDescription from the log. Every
                // other entry takes the fixed label for its status.
                string description = ((item.MOCStatus != MOCStatus.ChangeCancelled) &&
                                      (item.MOCStatus != MOCStatus.MOCrejected)) ?
                    GetDescriptionByStatus(item.MOCStatus) :
                    item.StatusDescription;

                MarkStatusTrackerAsComplete(item, indexOfReview, item.MOCStatus, description);

                SetNextItemToInProgress(indexOfReview);

                indexOfReview++;
            }
        }

        /// <summary>
        /// Maps a status to its stage label. Any status not listed, including ChangeCancelled and
        /// MOCrejected, falls through to the last label.
        /// </summary>
        private string GetDescriptionByStatus(MOCStatus status)
        {
            if (status == MOCStatus.MOCsubmittedRFC)
            {
                return Constant.RequestForChange;
            }
            else if (status == MOCStatus.MOCApprovalHierarchypending)
            {
                return Constant.ApprovalPending;
            }
            else if (status == MOCStatus.MOCStationapprovalpending)
            {
                return "Stakeholder Review for Approval to Proceed";
            }
            else if (status == MOCStatus.ChangeApproved)
            {
                return Constant.ChangeApprovedStatusTracker;
            }
            else if (status == MOCStatus.MOCSubmittedRA)
            {
                return Constant.MapRAAndTask;
            }
            else if (status == MOCStatus.MOCReopenedchnage)
            {
                return "Reopened";
            }
            else if (status == MOCStatus.MOCEsclateReview)
            {
                return "Escalated";
            }
            else if (status == MOCStatus.MOCExternalapprovalsubmittedRA)
            {
                return "RA & Task Submitted";
            }
            else if (status == MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority)
            {
                return Constant.FinalChangeApprove;
            }
            else if (status == MOCStatus.MOCExternalapprovalVerifiedByMarine)
            {
                return Constant.ChangeImplemented;
            }
            else if (status == MOCStatus.ChangeImplemented)
            {
                return "Change Completed";
            }
            else if (status == MOCStatus.ChangeClosed)
            {
                return Constant.Closed;
            }
            else if (status == MOCStatus.Planned)
            {
                return Constant.Planned;
            }
            else
            {
                return "Stakeholder Review for Approval of MOC";
            }
        }

        /// <summary>
        /// Fills the stage at the given position from the log entry and marks it Complete. The
        /// position must lie inside the stage list.
        /// </summary>
        private void MarkStatusTrackerAsComplete(MocStatusDetail tracker, int index,
            EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus status, string description)
        {
            var state = _statusTrackerList[index];
            UpdateStatusTrackerItem(state, tracker, TrackerStatus.Complete, description);
        }

        /// <summary>
        /// Copies person, role, date and escalation flag from a log entry into a stage, and sets
        /// both TrackerStatus and CurrentStatus to the given value. It also turns ShowFirstScenario
        /// off, so a caller that wants the scenario link has to set it again afterwards. A null
        /// stage or null entry leaves the stage unchanged.
        /// </summary>
        private void UpdateStatusTrackerItem(Stats source, MocStatusDetail state, TrackerStatus status, string description)
        {
            if (source != null && state != null)
            {
                source.Description = description;
                source.IsMocEscalated = state.IsMocEscalated;
                source.ResponsiblePerson = state.UserDisplayName;
                source.ResponsibleRole = state.Role;
                source.StatusDate = state.UpdatedDate;
                source.ShowFirstScenario = false;
                source.TrackerStatus = status;
                source.CurrentStatus = status;
            }
        }

        /// <summary>
        /// Marks the stage after the given position InProgress. index + 1 must be a valid position.
        /// </summary>
        private void SetNextItemToInProgress(int index)
        {
            Stats reviewItem = _statusTrackerList[index + 1];
            reviewItem.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Completes the MOCsubmittedRFC stage from the newest such entry and starts the stage that
        /// follows it.
        /// </summary>
        private void GetStatusTrackerForRequestForChange()
        {
            // The count check ensures position GetIndexOf + 1 exists. With the request stage at
            // position 1, at least three stages are needed. This matters because
            // GetStatusTrackerForPlanned, which runs first, can delete NotStarted stages.
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCsubmittedRFC)
                || _statusTrackerList == null || _statusTrackerList.Count <= GetIndexOf(MOCStatus.MOCsubmittedRFC) + 1) { return; }

            var requestforChange = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCsubmittedRFC).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.MOCsubmittedRFC);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, requestforChange, TrackerStatus.Complete, Constant.RequestForChange);
            sourceItem.ShowFirstScenario = false;

            #endregion RFC Completed

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;
        }

        /// <summary>
        /// Completes the Planned stage from the newest Planned entry and provisionally marks the
        /// next stage Complete. If the log holds a returned station-approval entry, NotStarted
        /// stages are deleted and the last remaining stage is rewritten as Rejected from that
        /// entry. Otherwise the next stage becomes InProgress, with a reopen child row and note
        /// when the record was reopened at Planned.
        /// </summary>
        private void GetStatusTrackerForPlanned()
        {
            // GetIndexOf returns 0 when no Planned stage exists, so position 0 is used in that
            // case.
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.Planned)
                || _statusTrackerList == null) { return; }

            var planned = _trackerList.Where(x => x.MOCStatus == MOCStatus.Planned).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.Planned);
            var sourceItem = _statusTrackerList[indexOf];

            #region Planned Completed

            UpdateStatusTrackerItem(sourceItem, planned, TrackerStatus.Complete, Constant.Planned);
            sourceItem.ShowFirstScenario = false;

            #endregion Planned Completed

            // Marking the next stage Complete before the branch keeps it from being deleted by the
            // NotStarted removal in the returned case.
            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.Complete;

            if (_trackerList.Any(a => a.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCStationapprovalreturned)))
            {
                var log = new MocStatusDetailViewModel(_trackerList.Where(x => x.MOCStatus == MOCStatus.MOCStationapprovalreturned).LastOrDefault(), NavigationContext);

                if (StatusTrackerList != null && (StatusTrackerList.Any(x => x.CurrentStatus == TrackerStatus.NotStarted)))
                {
                    StatusTrackerList.RemoveAll(x => x.CurrentStatus == TrackerStatus.NotStarted);
                }

                if (log != null)
                {
                    // The rejection is written into whichever stage is now last. Example: with
                    // positions 0 and 1 Complete and the rest NotStarted, the request stage at
                    // position 1 becomes the Rejected row.
                    var index = _statusTrackerList.Count() - 1;
                    _statusTrackerList[index].Description = log.StatusDescription;
                    _statusTrackerList[index].ShowFirstScenario = false;
                    _statusTrackerList[index].IsMocEscalated = false;
                    _statusTrackerList[index].ResponsiblePerson = log.UserDisplayName;
                    _statusTrackerList[index].ResponsibleRole = log.Role;
                    _statusTrackerList[index].StatusDate = log.UpdatedDate;
                    _statusTrackerList[index].TrackerStatus = TrackerStatus.Rejected;
                    _statusTrackerList[index].CurrentStatus = TrackerStatus.Complete;
                }
            }
            else
            {
                #region RFC InProgress

                // This replaces the provisional Complete set above, so without a returned entry
                // the request stage shows as current.
                destinationItem.CurrentStatus = TrackerStatus.InProgress;

                #endregion RFC InProgress
                // The reopen child row shows who reopened and when. The note text and its colour
                // are fixed values.
                if (IsInitialMOCReopened)
                {
                    if (InitialReopenedLog != null)
                    {
                        destinationItem.ShowReopen = IsInitialMOCReopened;
                        destinationItem.ChildStat = new Stats(NavigationContext);
                        destinationItem.ChildStat.ResponsiblePerson = InitialReopenedLog.UserDisplayName;
                        destinationItem.ChildStat.ResponsibleRole = InitialReopenedLog.Role;
                        destinationItem.ChildStat.StatusDate = InitialReopenedLog.UpdatedDate;
                        destinationItem.Note = "Reopened";
                        destinationItem.NoteColor = "#FFFF2905";
                    }
                }
            }
        }

        /// <summary>
        /// Completes the MOCStationapprovalpending stage from the newest such entry under the
        /// office approval pending label, then starts the stage after it.
        /// </summary>
        private void GetStatusTrackerForOfficeApprovalPending()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCStationapprovalpending)
                || _statusTrackerList == null) { return; }

            var officeApprovalPending = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCStationapprovalpending).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.MOCStationapprovalpending);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, officeApprovalPending, TrackerStatus.Complete, Constant.OfficeApprovalPending);

            #endregion RFC Completed

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            #endregion RFC InProgress
        }

        private void GetStatusTrackerForInitialReview()
        {
            var statToProcess = _statusTrackerList.FirstOrDefault(t => t.MocStatus == MOCStatus.ChangeApproved);

            var indexOf = _statusTrackerList.IndexOf(statToProcess);
        }

        private void GetStatusTrackerForReview()
        {
            var statToProcess = _statusTrackerList.FirstOrDefault(t => t.MocStatus == MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority);

            var indexOf = _statusTrackerList.IndexOf(statToProcess);
        }

        /// <summary>
        /// Completes the ChangeApproved stage and starts the next one. When the record was reopened
        /// after approval, that next stage also gets the reopen child row and note from
        /// ReopenedLog.
        /// </summary>
        private void GetStatusTrackerForChangeApprove()
        {
            // Only ChangeApproved entries whose MaeId equals this fixed literal count.
            // ChangeApproved entries with any other MaeId do not complete the stage.
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeApproved && x.MaeId == "GLAS00000001")
                || _statusTrackerList == null) { return; }

            var approved = _trackerList.Where(x => x.MOCStatus == MOCStatus.ChangeApproved && x.MaeId == "GLAS00000001").LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.ChangeApproved);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, approved, TrackerStatus.Complete, Constant.ChangeApprovedStatusTracker);
            sourceItem.ShowFirstScenario = false;

            #endregion RFC Completed

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            #endregion RFC InProgress
            // Both the flag and the log must be set. SetStatusTrackerList sets them together, so
            // either both hold or neither does.
            if (IsMOCReopened && ReopenedLog != null)
            {
                destinationItem.ShowReopen = IsMOCReopened;
                destinationItem.ChildStat = new Stats(NavigationContext);
                destinationItem.ChildStat.ResponsiblePerson = ReopenedLog.UserDisplayName;
                destinationItem.ChildStat.ResponsibleRole = ReopenedLog.Role;
                destinationItem.ChildStat.StatusDate = ReopenedLog.UpdatedDate;
                destinationItem.Note = "Reopened";
                destinationItem.NoteColor = "#FFFF2905";
            }
        }

        /// <summary>
        /// Completes the MOCSubmittedRA stage under the RA and task label, hides stakeholder
        /// comments on it, and starts the next stage.
        /// </summary>
        private void GetStatusTrackerForRASubmitted()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCSubmittedRA)
                || _statusTrackerList == null) { return; }

            var rasubmitted = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCSubmittedRA).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.MOCSubmittedRA);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, rasubmitted, TrackerStatus.Complete, Constant.MapRAAndTask);
            sourceItem.IsShowStakeholderComments = false;

            #endregion RFC Completed

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            #endregion RFC InProgress
        }

        /// <summary>
        /// Completes the MOCExternalapprovalsubmittedRA stage (position 3) from the newest such
        /// entry, clears its escalation flag, comments and scenario link, and starts the final
        /// approval stage at position 4.
        /// </summary>
        private void GetStatusTrackerForFinalApprovalPending()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA)
                || _statusTrackerList == null) { return; }

            var rasubmitted = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.MOCExternalapprovalsubmittedRA);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, rasubmitted, TrackerStatus.Complete, "RA & Task Submitted");
            sourceItem.IsShowStakeholderComments = false;
            sourceItem.ShowFirstScenario = false;
            // Cleared after UpdateStatusTrackerItem, which has just copied the entry's escalation
            // flag onto the stage.
            sourceItem.IsMocEscalated = false;

            #endregion RFC Completed

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            #endregion RFC InProgress
        }

        /// <summary>
        /// Completes the MOCEsclateReview stage from the newest MOCEsclateReview entry or escalated
        /// RA submission, labels it "Escalation", clears its note, and starts the next stage.
        /// </summary>
        private void GetStatusTrackerForEscalation()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCEsclateReview || ((x.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA) && x.IsMocEscalated))
                || _statusTrackerList == null) { return; }

            var escalation = _trackerList.Where(x => (x.MOCStatus == MOCStatus.MOCEsclateReview || ((x.MOCStatus == MOCStatus.MOCExternalapprovalsubmittedRA) && x.IsMocEscalated)))
                .LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.MOCEsclateReview);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, escalation, TrackerStatus.Complete, "Escalation");
            sourceItem.IsShowStakeholderComments = false;
            sourceItem.Note = null;


            #endregion RFC Completed

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            // The next stage offers the scenario link only when there are no final stakeholders or
            // every one of them has comments.
            destinationItem.ShowFirstScenario = FinalStakeholderList == null || !FinalStakeholderList.Any(x => string.IsNullOrWhiteSpace(x.Comments));

            #endregion RFC InProgress
        }

        /// <summary>
        /// Completes the MOCExternalapprovalVerifiedByLMTAuthority stage (position 4) from the
        /// newest such entry, then starts the ChangeImplemented stage at position 5.
        /// </summary>
        private void GetStatusTrackerForFinalChangeApprove()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority)
                || _statusTrackerList == null) { return; }

            var finalchangeapprove = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            UpdateStatusTrackerItem(sourceItem, finalchangeapprove, TrackerStatus.Complete, Constant.FinalChangeApprove);
            sourceItem.IsShowStakeholderComments = false;
            sourceItem.ShowFirstScenario = false;
            #endregion RFC Completed

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf + 1];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            #endregion RFC InProgress
        }

        /// <summary>
        /// Fills the ChangeImplemented stage (position 5). A ChangeImplemented entry completes it
        /// and starts the closed stage. A MOCExternalapprovalVerifiedByMarine entry adds a "Change
        /// In-Progress" child row with its person and date. With only the verification present, the
        /// stage keeps its earlier status, gets the child row and keeps its scenario link on.
        /// </summary>
        private void GetStatusTrackerForChangeImplemented()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByMarine || x.MOCStatus == MOCStatus.ChangeImplemented)
                || _statusTrackerList == null) { return; }

            var changeImplemented = _trackerList.Where(x => x.MOCStatus == MOCStatus.ChangeImplemented).LastOrDefault();
            var changeInProgress = _trackerList.Where(x => x.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByMarine).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.ChangeImplemented);
            var sourceItem = _statusTrackerList[indexOf];

            #region RFC Completed

            if (changeImplemented != null)
            {
                // changeImplemented comes from ChangeImplemented entries only, so this records
                // Complete with the "Change Completed" label.
                UpdateStatusTrackerItem(sourceItem, changeImplemented, (changeImplemented.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByMarine) ?
                    TrackerStatus.InProgress : TrackerStatus.Complete,
                    (changeImplemented.MOCStatus == MOCStatus.MOCExternalapprovalVerifiedByMarine) ? "Change Completed" : "Change Completed");
            }

            sourceItem.IsShowStakeholderComments = false;

            if (changeImplemented != null && changeImplemented.MOCStatus == MOCStatus.ChangeImplemented)
            {
                sourceItem.ShowFirstScenario = false;
            }
            else
            {
                sourceItem.ShowFirstScenario = true;
            }
            #endregion RFC Completed

            // Both entries can be present at once. The child row then sits alongside the completed
            // stage.
            if (changeInProgress != null)
            {

                sourceItem.ShowChangeImplemented = true;
                sourceItem.Note = "Change In-Progress";
                sourceItem.NoteColor = "#FF52A829";
                sourceItem.ChildStat = new Stats(NavigationContext);
                sourceItem.ChildStat.ResponsiblePerson = changeInProgress.UserDisplayName;
                sourceItem.ChildStat.ResponsibleRole = changeInProgress.Role;
                sourceItem.ChildStat.StatusDate = changeInProgress.UpdatedDate;
            }

            #region RFC InProgress

            // Only a completed implementation starts the closed stage. A verification alone leaves
            // position 6 as it was.
            if (changeImplemented != null && changeImplemented.MOCStatus == MOCStatus.ChangeImplemented)
            {
                var destinationItem = _statusTrackerList[indexOf + 1];
                destinationItem.CurrentStatus = TrackerStatus.InProgress;
            }

            #endregion RFC InProgress
        }

        /// <summary>
        /// Position of the first stage with the given status, or 0 when the list is null or has no
        /// such stage, so callers cannot tell an absent stage from the first one. Example: after
        /// AddAllStatuses, ChangeApproved is at 2 and ChangeClosed at 6.
        /// </summary>
        private int GetIndexOf(MOCStatus status)
        {
            if (_statusTrackerList != null && _statusTrackerList.Any(t => t.MocStatus == status))
            {
                var changeImplemented = _statusTrackerList.FirstOrDefault(t => t.MocStatus == status);

                return _statusTrackerList.IndexOf(changeImplemented);
            }

            return 0;
        }

        /// <summary>
        /// Completes the closed stage (position 6) from the newest ChangeClosed entry. It starts no
        /// further stage, since none follows.
        /// </summary>
        private void GetStatusTrackerForClosed()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeClosed) || _statusTrackerList == null) { return; }

            var close = _trackerList.Where(x => x.MOCStatus == MOCStatus.ChangeClosed).LastOrDefault();
            var indexOf = GetIndexOf(MOCStatus.ChangeClosed);
            var sourceItem = _statusTrackerList[indexOf];

            UpdateStatusTrackerItem(sourceItem, close, TrackerStatus.Complete, Constant.Closed);
            // UpdateStatusTrackerItem set TrackerStatus to Complete. Here it becomes Cancelled,
            // while CurrentStatus stays Complete, so UpdateVisibilitiesOfUnwantedItems still
            // counts the stage as done.
            sourceItem.TrackerStatus = TrackerStatus.Cancelled;
            sourceItem.ShowFirstScenario = false;
            sourceItem.IsShowStakeholderComments = false;
        }

        /// <summary>
        /// Writes the cancellation into the stage right after the last Complete one, marks it
        /// Rejected in TrackerStatus and Complete in CurrentStatus, then deletes every NotStarted
        /// stage.
        /// </summary>
        private void GetStatusTrackerForCancelled()
        {
            if (_trackerList == null || !_trackerList.Any(x => x.MOCStatus == MOCStatus.ChangeCancelled) || _statusTrackerList == null) { return; }

            var cancelled = _trackerList.Where(x => x.MOCStatus == MOCStatus.ChangeCancelled).LastOrDefault();
            var complete = _statusTrackerList.Where(a => a.CurrentStatus == TrackerStatus.Complete).LastOrDefault();
            // Example: positions 0 to 2 Complete put the cancellation at position 3. With no
            // Complete stage, IndexOf gives -1 and position 0 is used.
            var indexOf = _statusTrackerList.IndexOf(complete) + 1;

            #region RFC InProgress

            var destinationItem = _statusTrackerList[indexOf];
            destinationItem.CurrentStatus = TrackerStatus.InProgress;

            #endregion RFC InProgress

            UpdateStatusTrackerItem(destinationItem, cancelled, TrackerStatus.Complete, cancelled.StatusDescription);
            // The log entry's own description replaces the stage label. The escalation flag and
            // scenario link are cleared, and TrackerStatus becomes Rejected after
            // UpdateStatusTrackerItem set it to Complete.
            destinationItem.IsMocEscalated = false;
            destinationItem.ShowFirstScenario = false;
            destinationItem.TrackerStatus = TrackerStatus.Rejected;
            destinationItem.CurrentStatus = TrackerStatus.Complete;
            if (StatusTrackerList != null &&
                      (StatusTrackerList.Any(x => x.CurrentStatus == TrackerStatus.NotStarted)))
            {
                StatusTrackerList.RemoveAll(x => x.CurrentStatus == TrackerStatus.NotStarted);
            }
        }

        /// <summary>
        /// Deletes NotStarted stages, then rewrites the last remaining stage as Rejected and
        /// Complete using the newest MOCrejected entry's description, person and date. Example:
        /// with positions 0 to 3 Complete or InProgress and the rest NotStarted, position 3 becomes
        /// the rejection row.
        /// </summary>
        private void GetStatusTrackerForChangeRejected()
        {
            var log = new MocStatusDetailViewModel(_trackerList.Where(x => x.MOCStatus == MOCStatus.MOCrejected).LastOrDefault(), NavigationContext);

            if (StatusTrackerList != null && (StatusTrackerList.Any(x => x.CurrentStatus == TrackerStatus.NotStarted)))
            {
                StatusTrackerList.RemoveAll(x => x.CurrentStatus == TrackerStatus.NotStarted);
            }

            if (log != null)
            {
                var index = _statusTrackerList.Count() - 1;
                _statusTrackerList[index].Description = log.StatusDescription;
                _statusTrackerList[index].ShowFirstScenario = false;
                _statusTrackerList[index].IsMocEscalated = false;
                _statusTrackerList[index].ResponsiblePerson = log.UserDisplayName;
                _statusTrackerList[index].ResponsibleRole = log.Role;
                _statusTrackerList[index].StatusDate = log.UpdatedDate;
                _statusTrackerList[index].TrackerStatus = TrackerStatus.Rejected;
                _statusTrackerList[index].CurrentStatus = TrackerStatus.Complete;
            }
        }

        /// <summary>
        /// Writes the newest MOCReopenedchnage entry into position 6, which is the ChangeClosed
        /// stage in AddAllStatuses order, as a Reopened and Complete row. All seven stages must
        /// still be present for that index to exist.
        /// </summary>
        private void GetStatusTrackerForChangeReopen()
        {
            var log = new MocStatusDetailViewModel(_trackerList.Where(x => x.MOCStatus == MOCStatus.MOCReopenedchnage).LastOrDefault(), NavigationContext);

            if (log != null)
            {
                StatusTrackerList[6].Description = "Reopened";
                StatusTrackerList[6].IsMocEscalated = log.IsMocEscalated;
                StatusTrackerList[6].ResponsiblePerson = log.UserDisplayName;
                StatusTrackerList[6].ResponsibleRole = log.Role;
                StatusTrackerList[6].StatusDate = log.UpdatedDate;
                StatusTrackerList[6].TrackerStatus = TrackerStatus.Reopened;
                StatusTrackerList[6].CurrentStatus = TrackerStatus.Complete;
            }
        }

        /// <summary>
        /// Opens the possible scenarios dialog with this record's ID, the role of the first raw log
        /// entry, and the raw log whose IsCompleted flags were set during Refresh.
        /// </summary>
        private void NavigatePossibleScenarios()
        {
            var parameter = new ManagementOfChangeParameter() { ParentId = ID, RoleId = GetStartingRoleId(), TrackerList = _trackerListForScenario };
            VMService.ModuleNavigationService.ManagementOfChange.NavigateToPossibleScenariosDialog(NavigationContext, parameter);
        }

        /// <summary>
        /// Loads workflow scenarios for a role and turns them into RolesList for one stage. It
        /// fetches the scenarios, strips some entries from the passed log in place, narrows the
        /// scenarios by the completed entries under the approval MaeId, and then extracts the roles
        /// for the requested status.
        /// </summary>
        private async Task GetMocPossibleScenarios(string roleId, List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MocStatusDetail> trackerList, EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus status)
        {
            // RolesList is emptied before the call, so a status that UpdateVisibilities does not
            // handle ends with an empty list. Clear keeps the same instance, so the property
            // itself raises no change here.
            if (RolesList == null)
            {
                RolesList = new List<WorkFlowDetailResponse>();
            }
            else
            {
                RolesList.Clear();
            }

            AddIsBusy();
            // Each call gets its own token from CreateCurrentCancelationToken after the previous
            // one is released.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            MOCPossibleScenarioRequest request = new MOCPossibleScenarioRequest()
            {
                RoleId = roleId,
            };

            // A cancelled request leaves result null. FilterWorkflows passes null through
            // unchanged, and UpdateVisibilities then yields an empty role list.
            List<MOCPossibleScenarioResponse> result = null;
            try
            {
                if (request != null)
                {
                    result =
                        await
                            VMService.DataService.SSMarineMOCAPI.GetMOCPossibleScenarios(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Except
            }

            // This removal acts on the list passed in, which NavigateShowFirst supplies as
            // _trackerListForScenario. Entries with a blank MoaId, the station-approval-pending
            // key or the MOCEsclateReview key are therefore gone from the raw log for later
            // scenario loads and for the dialog.
            if (trackerList.Any(x => string.IsNullOrWhiteSpace(x.MoaId) || x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCStationapprovalpending) || x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCEsclateReview)))
            {
                trackerList.RemoveAll(x => string.IsNullOrWhiteSpace(x.MoaId) || x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCStationapprovalpending) || x.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCEsclateReview));
            }

            // ToList hands FilterWorkflows a separate list, so the removals it makes while
            // recursing do not touch the raw log.
            if (trackerList != null && trackerList.Any(t => t.IsCompleted && t.MaeId == "GLAS00000001"))
            {
                result = FilterWorkflows(trackerList.Where(t => t.IsCompleted && t.MaeId == "GLAS00000001").ToList(), result);
            }

            // status is the clicked stage's MocStatus and decides which scenario list the roles
            // come from.
            UpdateVisibilities(status, result);

            RemoveIsBusy();
        }

        /// <summary>
        /// Narrows scenarios by walking the completed entries from newest to oldest. For each
        /// entry, only scenarios whose list for that stage allows "AnyRole" or the entry's RoleId
        /// are kept, the entry is removed, and the method recurses on the shorter list. A Planned
        /// entry ends the walk with the current set. A cancelled, rejected or closed entry returns
        /// null. An unrecognised MoaId returns the set unfiltered.
        /// </summary>
        private List<MOCPossibleScenarioResponse> FilterWorkflows(List<EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MocStatusDetail> trackerList, List<MOCPossibleScenarioResponse> scenarios)
        {
            if (trackerList != null && trackerList.Any() && scenarios != null && scenarios.Any())
            {
                // Example: completed entries Planned, MOCsubmittedRFC by role A and ChangeApproved
                // by role B keep scenarios whose ChangeApprovedList allows B, then those whose
                // RequestForChangeList allows A, then stop at Planned.
                EvraTo.Framework.Common.Model.Marine.ManagementOfChange.MocStatusDetail lastTracker = trackerList.LastOrDefault();

                if (lastTracker != null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.Planned))
                {
                    return scenarios;
                }
                else if (lastTracker != null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCsubmittedRFC))
                {
                    scenarios = scenarios.Where(s => s.RequestForChangeList != null && s.RequestForChangeList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                    trackerList.Remove(lastTracker);
                    return FilterWorkflows(trackerList, scenarios);
                }
                else if (lastTracker != null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeApproved))
                {
                    scenarios = scenarios.Where(s => s.ChangeApprovedList != null && s.ChangeApprovedList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                    trackerList.Remove(lastTracker);
                    return FilterWorkflows(trackerList, scenarios);
                }
                else if (lastTracker != null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCExternalapprovalsubmittedRA))
                {
                    scenarios = scenarios.Where(s => s.FinalApprovalPendingList != null && s.FinalApprovalPendingList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                    trackerList.Remove(lastTracker);
                    return FilterWorkflows(trackerList, scenarios);
                }
                else if (lastTracker != null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority))
                {
                    scenarios = scenarios.Where(s => s.FinalChangeApprovedList != null && s.FinalChangeApprovedList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                    trackerList.Remove(lastTracker);
                    return FilterWorkflows(trackerList, scenarios);
                }
                else if (lastTracker != null && lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeImplemented))
                {
                    scenarios = scenarios.Where(s => s.ChangeImplementedList != null && s.ChangeImplementedList.Any(l => l.RoleId == "AnyRole" || l.RoleId == lastTracker.RoleId)).ToList();
                    trackerList.Remove(lastTracker);
                    return FilterWorkflows(trackerList, scenarios);
                }
                else if (lastTracker != null && (lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeCancelled)
                    || lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.MOCrejected) || lastTracker.MoaId == EnumsHelper.GetKeyValue(MOCStatus.ChangeClosed)))
                {
                    // Cancelled, rejected or closed: no scenario applies, so the caller receives
                    // null and UpdateVisibilities leaves an empty role list.
                    return null;
                }
            }

            // Reached for an empty log, an empty scenario set or an unmatched MoaId. The scenarios
            // come back unchanged in each case.
            return scenarios;
        }

        /// <summary>
        /// Sets RolesList from the scenario list that matches the stage: ClosedList,
        /// ChangeImplementedList, FinalChangeApprovedList, FinalApprovalPendingList,
        /// ChangeApprovedList or RequestForChangeList. A null response, or no scenario with a
        /// non-empty list of that kind, gives an empty list. Any other status, Planned included,
        /// leaves RolesList as GetMocPossibleScenarios prepared it.
        /// </summary>
        private void UpdateVisibilities(EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus status, List<MOCPossibleScenarioResponse> possibleScenarioResponses)
        {
            if (status == MOCStatus.ChangeClosed)
            {
                RolesList =
                    (possibleScenarioResponses == null ||
                     !possibleScenarioResponses.Any(x => x.ClosedList != null && x.ClosedList.Any()))
                        ? new List<WorkFlowDetailResponse>()
                        : GetRoleNames((possibleScenarioResponses.Where(x => x.ClosedList != null && x.ClosedList.Any()).Select(y => y.ClosedList)).ToList());
            }
            else if (status == MOCStatus.ChangeImplemented)
            {
                RolesList =
                    (possibleScenarioResponses == null ||
                     !possibleScenarioResponses.Any(x => x.ChangeImplementedList != null && x.ChangeImplementedList.Any()))
                        ? new List<WorkFlowDetailResponse>()
                        : GetRoleNames((possibleScenarioResponses.Where(x => x.ChangeImplementedList != null && x.ChangeImplementedList.Any()).Select(y => y.ChangeImplementedList)).ToList());
            }
            else if (status == MOCStatus.MOCExternalapprovalVerifiedByLMTAuthority)
            {
                RolesList =
                    (possibleScenarioResponses == null ||
                     !possibleScenarioResponses.Any(x => x.FinalChangeApprovedList != null && x.FinalChangeApprovedList.Any()))
                        ? new List<WorkFlowDetailResponse>()
                        : GetRoleNames((possibleScenarioResponses.Where(x => x.FinalChangeApprovedList != null && x.FinalChangeApprovedList.Any()).Select(y => y.FinalChangeApprovedList)).ToList());
            }
            else if (status == MOCStatus.MOCExternalapprovalsubmittedRA)
            {
                RolesList =
                    (possibleScenarioResponses == null ||
                     !possibleScenarioResponses.Any(x => x.FinalApprovalPendingList != null && x.FinalApprovalPendingList.Any()))
                        ? new List<WorkFlowDetailResponse>()
                        : GetRoleNames((possibleScenarioResponses.Where(x => x.FinalApprovalPendingList != null && x.FinalApprovalPendingList.Any()).Select(y => y.FinalApprovalPendingList)).ToList());
            }
            else if (status == MOCStatus.ChangeApproved)
            {
                RolesList =
                    (possibleScenarioResponses == null ||
                     !possibleScenarioResponses.Any(x => x.ChangeApprovedList != null && x.ChangeApprovedList.Any()))
                        ? new List<WorkFlowDetailResponse>()
                        : GetRoleNames((possibleScenarioResponses.Where(x => x.ChangeApprovedList != null && x.ChangeApprovedList.Any()).Select(y => y.ChangeApprovedList)).ToList());
            }
            else if (status == MOCStatus.MOCsubmittedRFC)
            {
                RolesList =
                    (possibleScenarioResponses == null ||
                     !possibleScenarioResponses.Any(x => x.RequestForChangeList != null && x.RequestForChangeList.Any()))
                        ? new List<WorkFlowDetailResponse>()
                        : GetRoleNames((possibleScenarioResponses.Where(x => x.RequestForChangeList != null && x.RequestForChangeList.Any()).Select(y => y.RequestForChangeList)).ToList());
            }
        }

        /// <summary>
        /// Flattens the per-scenario role lists into one list. It skips null or empty inner lists
        /// and blank names, and keeps the first entry for each RoleName in encounter order.
        /// Example: [[A, B], [B, C]] gives A, B, C.
        /// </summary>
        private List<WorkFlowDetailResponse> GetRoleNames(List<List<WorkFlowDetailResponse>> roles)
        {
            List<WorkFlowDetailResponse> roleNames;
            if (roles == null || roles.Count == 0) return new List<WorkFlowDetailResponse>();
            else
            {
                roleNames = new List<WorkFlowDetailResponse>();
                roles.ForEach(role =>
                {
                    if (role != null && role.Any())
                    {
                        role.ForEach(y =>
                        {
                            // Duplicates are detected by RoleName alone, so the other fields of a
                            // later entry with the same name are dropped.
                            if (!string.IsNullOrWhiteSpace(y.RoleName) && !roleNames.Any(r => r.RoleName == y.RoleName))
                            {
                                roleNames.Add(y);
                            }
                        });
                    }
                });

                return roleNames;
            }
        }

        /// <summary>
        /// Navigate to show first
        /// </summary>
        /// <param name="item">Input item</param>
        private void NavigateShowFirst(Stats item)
        {
            // Closes this stage's reopened, escalation, stakeholder and implementation panels but
            // leaves its ScenarioOpen untouched. It then closes every panel on the other stages
            // and starts loading roles for this stage.
            item.ReopenedOpen = item.EscalationOpen = item.StakeholderOpen = item.ImplementationOpen = false;
            SetOtherFlagsFalse(item);
            // The load is not awaited, so the command returns at once and RolesList changes when
            // the call finishes. A stage without MocStatus passes the enum's default value.
            Task possibleScenariosTask = GetMocPossibleScenarios(GetStartingRoleId(), _trackerListForScenario, item.MocStatus.GetValueOrDefault());
        }

        /// <summary>
        /// Setting up other flags to null
        /// </summary>
        /// <param name="item">object</param>
        private void SetOtherFlagsFalse(Stats item)
        {
            // Stages that share the clicked stage's MocStatus are skipped. All others lose all
            // five open flags, ScenarioOpen included.
            StatusTrackerList.ForEach(x =>
            {
                if (x.MocStatus != item.MocStatus)
                {
                    x.ScenarioOpen = x.ReopenedOpen = x.EscalationOpen = x.StakeholderOpen = x.ImplementationOpen = false;
                }
            });
        }

        /// <summary>
        /// RoleId of the first raw log entry, or null when there is no log. Both the dialog and the
        /// scenario requests use it as the starting role.
        /// </summary>
        private string GetStartingRoleId()
        {
            if (_trackerListForScenario != null && _trackerListForScenario.Any())
            {
                return _trackerListForScenario.FirstOrDefault().RoleId;
            }

            return null;
        }

        /// <summary>
        /// Forwards the flag to the host's action. With no action assigned, the command does
        /// nothing.
        /// </summary>
        private void NavigateToSummarySection(bool stakeholderClicked)
        {
            if (NavigateToSummarySectionAction != null)
            {
                NavigateToSummarySectionAction(stakeholderClicked);
            }
        }

        /// <summary>
        /// Cleans up and drops the stage list, both stakeholder details and both stakeholder
        /// collections. It also clears the cached scenarios command and the summary action, and
        /// leaves base cleanup until last.
        /// </summary>
        public override void Cleanup()
        {

            if (StatusTrackerList != null)
            {
                StatusTrackerList.Cleanup();
                StatusTrackerList = null;
            }

            if (_isEnableReviewOrApprove != null)
            {
                _isEnableReviewOrApprove = null;
            }


            if (managementOfChangeDetail != null)
            {
                managementOfChangeDetail = null;
            }

            if (StakeholderDetails != null)
            {
                StakeholderDetails.Cleanup();
                StakeholderDetails = null;
            }

            if (FinalStakeholderDetails != null)
            {
                FinalStakeholderDetails.Cleanup();
                FinalStakeholderDetails = null;
            }

            if (StakeholderList != null)
            {
                StakeholderList.Cleanup();
                StakeholderList = null;
            }

            if(_finalstakeholderList != null)
            {
                _finalstakeholderList.Cleanup();
                _finalstakeholderList = null;
            }

            _navigatePossibleScenariosCommand = null;
            NavigateToSummarySectionAction = null;

            base.Cleanup();
        }

        /// <summary>
        /// Used by Refresh. These helpers clean up and null the backing fields directly, so no
        /// property change is raised. The properties are assigned again, with notification, only
        /// when new data is built.
        /// </summary>
        private void CleanupStatusTrackerList()
        {
            if (_statusTrackerList != null)
            {
                _statusTrackerList.Cleanup();
                _statusTrackerList = null;
            }
        }

        /// <summary>
        /// Clears both detail view models, so the initialisers can rebuild them from the new
        /// stakeholder lists.
        /// </summary>
        private void CleanupStakeholderDetails()
        {
            if (_finalstakeholderDetails != null)
            {
                _finalstakeholderDetails.Cleanup();
                _finalstakeholderDetails = null;
            }
            if (_stakeholderDetails != null)
            {
                _stakeholderDetails.Cleanup();
                _stakeholderDetails = null;
            }
        }

        /// <summary>
        /// Clears both stakeholder collections. ExtractParameters reassigns them only when matching
        /// approver entries exist.
        /// </summary>
        private void CleanupStakeHolderList()
        {
            if (_stakeholderList != null)
            {
                _stakeholderList.Cleanup();
                _stakeholderList = null;
            }

            if (_finalstakeholderList != null)
            {
                _finalstakeholderList.Cleanup();
                _finalstakeholderList = null;
            }
        }
        #endregion Main Method
    }
}
