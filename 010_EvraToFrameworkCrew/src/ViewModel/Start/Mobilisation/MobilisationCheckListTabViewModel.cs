/*
 * Drives the active mobilisation checklist tab for one crew member, and keeps its sign-off state,
 * button labels and command availability in step as the user works. A refresh receives the
 * selected crew entry and clears the dirty state. It then builds a new next-assignment
 * sub-view-model, awaits its details, and uses the selected assignment's header status and Crew
 * security keys to decide which buttons and checkboxes apply. After that it loads the mobile-app
 * flag, runway templates, checklist results and templates under one cancellation token. The shared
 * _isInitialLoad flag stays raised until every load finishes, so setters fired while loading
 * neither mark the tab dirty nor show permission alerts.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Collections.ObjectModel;

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using Telerik.Windows.Controls;

    using Framework.Common.Module.Patterns.Tabs;
    using Framework.Common.Module.ViewModelBase;
    using Framework.Common.ModuleNavigation.Crew;
    using Framework.Common.Services;
    using Framework.Common.ViewModel;
    using Framework.Crew.Model;
    using Framework.Crew.ViewModel.Data;
    using Framework.Crew.ViewModel.EntityWrapper;
    using Framework.Crew.ViewModel.Start.SubViewModels;
    using DataServices.Shared.Contracts.Common;
    using System.Configuration;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Model.Crew;
    using Framework.Common.Model;
    using CefSharp;
    using EvraTo.Contracts.Custom.Crew;
    using Telerik.Windows.Documents.Fixed.Model.Presentation;
    using System.Windows.Ink;
    using DataServices.Shared;
    using DataServices.Shared.Contracts.Crew;
    using Newtonsoft.Json;
    using Resource;

    /// <summary>
    /// MobilisationChecklistTabViewModel to show MobilisationChecklist.
    /// </summary>
    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Constant Active-Checklist.
        /// </summary>
        private const string ActiveChecklistButtonContent = "Active checklist";

        /// <summary>
        /// The Constant ManualCheckButtonContent.
        /// </summary>
        private const string ManualCheckButtonContent = "Manual check";

        private const string VALIDATE_STATUS = "VALIDATE";

        private const string MISSING_STATUS = "MISSING";

        /// <summary>
        /// Gets or sets Control external command.
        /// </summary>
        public Action RaiseExternalCommandChanged { get; set; }

        /// <summary>
        /// _saveTemplateAction.
        /// </summary>
        private Action<SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel>>
            _saveTemplateAction;

        /// <summary>
        /// _refreshParameter.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        /// <summary>
        /// ActiveCheckListNavParameters
        /// </summary>
        private ActiveCheckListNavParameters _activeCheckListNavParameters;

        /// <summary>
        /// Cleared back to null at the start of every refresh that has a non-null parameter.
        /// </summary>
        private CrewComplianceSnapshotDetails _complianceSnapshotDetails = null;

        /// <summary>
        /// The parent tab
        /// </summary>
        private MobilisationTabViewModel _parentTab;

        private string _setId = null;

        /// <summary>
        /// Starts true so the first load cannot mark the tab dirty. RefreshAsync raises it again
        /// and clears it in a finally block.
        /// </summary>
        private bool _isInitialLoad = true;

        private List<CrewMobilisationChecklistQuestion> _checklistQuestionsForCancel = null;

        private List<CrewMobilisationChecklistTemplate> _checklistTemplatesForCancel = null;

        private List<CrewMobilisationCheckListResponse> _checkListItemsForCancel = null;

        /// <summary>
        /// Filled by InitialiseAsync. It stays null if loading the user is cancelled, and while it
        /// is null CanUserSignOff always evaluates to false.
        /// </summary>
        private User _user;

        /// <summary>
        /// The crew nationality, rank and id are copied from the refresh parameter's entity, and
        /// they become null when that entity is null.
        /// </summary>
        private string _natId;

        private string _rankDescription;

        private string _crewId;

        private Dictionary<string, string> _crewEmailId;

        /// <summary>
        /// Created empty in the constructor so GetGangwayItem and bindings have a collection before
        /// the first refresh.
        /// </summary>
        private ObservableCollection<GridItemWrapper<CrewMobilisationCheckListResponseViewModel>> _checkListItems;

        private int _rowsCount;

        private int _columnsCount;

        private SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> _checkListTemplates;

        private SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> _selectedTemplates;

        private SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> _displayTemplates;

        private SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel> _templateQuestions;

        /// <summary>
        /// Replaced on every refresh. The previous instance is cleaned up first, and its selected
        /// assignment is the source of the header status and user ids that the sign-off rules read.
        /// </summary>
        private MobilisationChecklistNextAssignmentViewModel _nextAssignment;

        /// <summary>
        /// Gets or sets CheckListItems.
        /// </summary>
        public ObservableCollection<GridItemWrapper<CrewMobilisationCheckListResponseViewModel>> CheckListItems
        {
            get => _checkListItems;
            set => Set(() => CheckListItems, ref _checkListItems, value);
        }

        /// <summary>
        /// Gets or sets the Response rows count.
        /// </summary>
        public int RowsCount
        {
            get => _rowsCount;
            set => Set(() => RowsCount, ref _rowsCount, value);
        }

        /// <summary>
        /// Gets or sets the Response columns count.
        /// </summary>
        public int ColumnsCount
        {
            get => _columnsCount;
            set => Set(() => ColumnsCount, ref _columnsCount, value);
        }

        /// <summary>
        /// Gets or sets the CheckListTypes.
        /// </summary>
        public SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> CheckListTemplates
        {
            get => _checkListTemplates;
            set => Set(() => CheckListTemplates, ref _checkListTemplates, value);
        }

        /// <summary>
        /// Gets or sets Selected CheckListTypes.
        /// </summary>
        public SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> SelectedTemplates
        {
            get => _selectedTemplates;
            set => Set(() => SelectedTemplates, ref _selectedTemplates, value);
        }

        /// <summary>
        /// Gets or sets Display CheckListTypes.
        /// </summary>
        public SpecialisedObservableCollection<CrewMobilisationChecklistTemplateViewModel> DisplayTemplates
        {
            get => _displayTemplates;
            set => Set(() => DisplayTemplates, ref _displayTemplates, value);
        }

        /// <summary>
        /// Gets or sets Display CheckListTypes Questions.
        /// </summary>
        public SpecialisedObservableCollection<CrewMobilisationChecklistQuestionViewModel> TemplateQuestions
        {
            get => _templateQuestions;
            set => Set(() => TemplateQuestions, ref _templateQuestions, value);
        }

        public MobilisationChecklistNextAssignmentViewModel NextAssignment
        {
            get => _nextAssignment;
            set => Set(() => NextAssignment, ref _nextAssignment, value);
        }

        /// <summary>
        /// Backing field for the sign-off checkbox. Its setter may refuse a true value, so the
        /// field can stay false even after the UI tried to set it.
        /// </summary>
        private bool isApproveAndSaveConfirmed;

        public bool IsApproveAndSaveConfirmed
        {
            get
            {
                return isApproveAndSaveConfirmed;
            }
            set
            {
                // Refuses to tick sign-off for a user without sign-off rights, except while data
                // loads. During the initial load the value always goes through, so saved state can
                // be shown whatever the user's rights.
                if (value && !CanUserSignOff && !_isInitialLoad)
                {
                    VMService.DialogService.AlertOnUI(MessageType.ValidationError, "You don't have permission to sign off the checklist. Please contact your manager");
                    return;
                }
                else if (Set(() => IsApproveAndSaveConfirmed, ref isApproveAndSaveConfirmed, value))
                {
                    if (isApproveAndSaveConfirmed)
                    {
                        // IsCompletedConfirmed's own setter writes "Complete & Save" as the button
                        // text, so the label must be assigned after it for "Sign Off" to win.
                        IsCompleted = true;
                        IsCompletedConfirmed = true;
                        SaveButtonContent = "Sign Off";
                    }
                    else
                    {
                        // Un-ticking sign-off clears IsCompleted only when the assignment is not
                        // already Complete. For example, with header status Complete the checklist
                        // stays completed and only the label changes.
                        if (NextAssignment == null || NextAssignment.SelectedAssignment == null || NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Complete))
                        {
                            IsCompleted = false;
                        }
                        // Evaluated after IsCompleted may have been cleared, because
                        // IsCompleteCheckboxEnabled is false while isCompleted is true.
                        SaveButtonContent = IsCompleteCheckboxEnabled ? "Save & Complete" : "Save";
                    }

                    if (!_isInitialLoad)
                    {
                        AddIsDirty();
                    }

                    // Sign-off is shown when the complete checkbox is not available, or when the
                    // user holds this Crew security key.
                    IsSignoffVisible = !IsCompleteCheckboxEnabled || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission;

                    // && binds tighter than ||, so a user may sign off when they neither mobilised
                    // nor completed the assignment, or when they hold the same key used for
                    // sign-off visibility. For example, a user who completed the checklist but
                    // lacks the key gets false. This line reads NextAssignment.SelectedAssignment
                    // without a null check.
                    CanUserSignOff = _user != null && (NextAssignment.SelectedAssignment.MobilisedByUsrId != _user.UserId && NextAssignment.SelectedAssignment.CompletedById != _user.UserId || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission);

                    // Both checkbox-enabled properties are computed and not stored, so they must
                    // be raised by hand after the state they read has changed.
                    RaisePropertyChanged(() => IsCompleteCheckboxEnabled);
                    RaisePropertyChanged(() => IsSignedOffCheckboxEnabled);
                    RaiseCommandChanges();
                }
            }
        }

        private bool isCompletedConfirmed;

        /// <summary>
        /// Marks the completion tick. On change it flags the tab dirty outside the initial load,
        /// refreshes command availability and switches the save label.
        /// </summary>
        public bool IsCompletedConfirmed
        {
            get
            {
                return isCompletedConfirmed;
            }
            set
            {
                if (Set(() => IsCompletedConfirmed, ref isCompletedConfirmed, value))
                {
                    if (!_isInitialLoad)
                    {
                        AddIsDirty();
                    }

                    RaiseCommandChanges();
                    SaveButtonContent = isCompletedConfirmed ? "Complete & Save" : "Save";
                }
            }
        }

        private bool isCompletedOnVisible;

        public bool IsCompletedOnVisible { get => isCompletedOnVisible; set => Set(() => IsCompletedOnVisible, ref isCompletedOnVisible, value); }

        private bool isCompleted;

        public bool IsCompleted { get => isCompleted; set => Set(() => IsCompleted, ref isCompleted, value); }

        private string approveAndSaveMessage;

        public string ApproveAndSaveMessage
        {
            get
            {
                return approveAndSaveMessage;
            }
            set
            {
                Set(() => ApproveAndSaveMessage, ref approveAndSaveMessage, value);
            }
        }

        private string signoffMessage;

        public string SignoffMessage
        {
            get
            {
                return signoffMessage;
            }
            set
            {
                Set(() => SignoffMessage, ref signoffMessage, value);
            }
        }

        private bool isSignedOff;

        public bool IsSignedOff { get => isSignedOff; set => Set(() => IsSignedOff, ref isSignedOff, value); }

        private bool isSignedOffOrCompleted;

        public bool IsSignedOffOrCompleted { get => isSignedOffOrCompleted; set => Set(() => IsSignedOffOrCompleted, ref isSignedOffOrCompleted, value); }

        /// <summary>
        /// The complete checkbox is enabled only when the checklist is not yet completed, the
        /// assignment is missing or neither Complete nor Signed, and the user holds this Crew
        /// security key.
        /// </summary>
        public bool IsCompleteCheckboxEnabled =>
            !isCompleted && (NextAssignment == null || NextAssignment.SelectedAssignment == null
            || (NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Complete)
                && NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Signed)))
            && VMService.ModuleService.GetSecurityKey("Crew", "3E3CECFA-1E35-4CB4-81D8-C5D160C11526").Permission;

        /// <summary>
        /// Like the complete checkbox, but only the Signed status blocks it, so a Complete
        /// assignment can still be signed off when the user holds this key.
        /// </summary>
        public bool IsSignedOffCheckboxEnabled => !IsSignedOff && (NextAssignment == null || NextAssignment.SelectedAssignment == null || (NextAssignment.SelectedAssignment.HeaderStatusId != EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Signed)))
            && VMService.ModuleService.GetSecurityKey("Crew", "2E3FE2BA-1C5D-4C10-A97E-D26422DF02F8").Permission;

        private bool _canShowReopenButton = false;

        /// <summary>
        /// Set on each refresh: it is true only for a Complete or Signed assignment when the user
        /// holds the reopen security key, and it is false when there is no selected assignment.
        /// </summary>
        public bool CanShowReopenButton
        {
            get => _canShowReopenButton;
            set => Set(() => CanShowReopenButton, ref _canShowReopenButton, value);
        }

        private bool _canShowRejectButton;

        public bool CanShowRejectButton
        {
            get => _canShowRejectButton;
            set => Set(() => CanShowRejectButton, ref _canShowRejectButton, value);
        }

        private string _rejectButtonLabel;

        public string RejectButtonLabel
        {
            get => _rejectButtonLabel;
            set => Set(() => RejectButtonLabel, ref _rejectButtonLabel, value);
        }

        private bool _isSignoffVisible;

        public bool IsSignoffVisible
        {
            get => _isSignoffVisible;
            set => Set(() => IsSignoffVisible, ref _isSignoffVisible, value);
        }

        private bool _canUserSignOff;

        /// <summary>
        /// Recomputed on refresh and whenever the sign-off tick changes, and read by the
        /// IsApproveAndSaveConfirmed setter to allow or refuse a tick.
        /// </summary>
        public bool CanUserSignOff
        {
            get => _canUserSignOff;
            set => Set(() => CanUserSignOff, ref _canUserSignOff, value);
        }

        public string SignOffStartAfterCompleteMessage => "After the checklist has been completed, the signing off will take place";

        private string _rejectReason = null;

        private AttachmentParameter _attachmentParameter = null;

        private List<SeafarerRunwayTemplateDetail> _allMobilisationRunwayTemplates = null;

        private Dictionary<string, EncryptedCrewRunwayDetailsResponse> _encryptedCrewRunwayDetailsForAdmin = null;

        private Dictionary<string, string> _crewRunwayURLForNotification = null;

        private Dictionary<string, List<VesselRunwayTemplateDetailsResponse>> _assignedGangwayTemplateListCached = null;

        private bool _isManualCheckLoading;

        /// <summary>
        /// Gets or sets a value indicating whether _isManualCheckLoading.
        /// </summary>
        public bool IsManualCheckLoading
        {
            get => _isManualCheckLoading;
            set => Set(() => IsManualCheckLoading, ref _isManualCheckLoading, value);
        }

        private List<HyperLinkButtonViewModel> _showHideViews;

        /// <summary>
        /// Gets or sets a Hub tab header datasource
        /// </summary>
        public List<HyperLinkButtonViewModel> ShowHideViews
        {
            get => _showHideViews;
            set => Set(() => ShowHideViews, ref _showHideViews, value);
        }

        private bool _showActiveChecklist;

        /// <summary>
        /// Gets or sets show Active check list
        /// </summary>
        public bool ShowActiveChecklist
        {
            get => _showActiveChecklist;
            set => Set(() => ShowActiveChecklist, ref _showActiveChecklist, value);
        }

        private bool _showManualCheck;

        /// <summary>
        /// Gets or sets a show manual check.
        /// </summary>
        public bool ShowManualCheck
        {
            get => _showManualCheck;
            set => Set(() => ShowManualCheck, ref _showManualCheck, value);
        }

        private RelayCommand _saveCommand;

        /// <summary>
        /// Gets SaveCommand.
        /// </summary>
        public RelayCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        private RelayCommand _cancelCommand;

        /// <summary>
        /// Gets CancelCommand.
        /// </summary>
        public RelayCommand CancelCommand =>
            _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));

        private RelayCommand _openManualChecksCommand;

        /// <summary>
        /// Gets a command to open manual checks.
        /// </summary>
        public RelayCommand OpenManualChecksCommand =>
            _openManualChecksCommand ?? (_openManualChecksCommand = new RelayCommand(OpenManualChecks, CanOpenManualChecks));

        private RelayCommand _reopenChecklistCommand;

        /// <summary>
        /// Gets a command to reopen the checklist.
        /// </summary>
        public RelayCommand ReOpenChecklistCommand =>
            _reopenChecklistCommand ?? (_reopenChecklistCommand = new RelayCommand(ReOpenChecklist));

        private RelayCommand _rejectCommand;

        public RelayCommand RejectCommand =>
            _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanReject));

        /// <summary>
        /// Read from the application configuration on every access, and it is null when the
        /// MobilisationRunwayURL key is absent.
        /// </summary>
        public string RunwayWebsiteURL => ConfigurationManager.AppSettings["MobilisationRunwayURL"];

        private bool _skipComplianceRefresh = false;

        private bool _isSaveInprogress = false;
        private bool? _isServiceRecordAvailable = null;

        public bool? IsServiceRecordAvailable
        {
            get => _isServiceRecordAvailable;
            set
            {
                Set(() => IsServiceRecordAvailable, ref _isServiceRecordAvailable, value);
            }
        }

        private string _saveButtonContent = "Save";

        /// <summary>
        /// Starts as "Save" and is rewritten by the completion and sign-off setters. The last
        /// setter that runs decides the label.
        /// </summary>
        public string SaveButtonContent { get => _saveButtonContent; set => Set(() => SaveButtonContent, ref _saveButtonContent, value); }

        /// <summary>
        /// Initializes a new instance of the <see cref="MobilisationCheckListTabViewModel"/> class.
        /// </summary>
        /// <param name="context">
        /// Context.
        /// </param>
        /// <param name="parentTab">parentTab</param>
        public MobilisationCheckListTabViewModel(INavigationContext context, MobilisationTabViewModel parentTab) : base(context, "ACTIVE CHECKLIST", false)
        {
            _parentTab = parentTab;
            string id = context?.ID;
            // The message token is suffixed with the navigation context id, so only updates sent
            // for this context reach this tab. When the context is null, the suffix is empty.
            Messenger.Default.Register<string>(this, "CheckListTypeDetailsUpdated" + id, OnCheckListTypeDetailsUpdated);
            _saveTemplateAction = ApplyManualCheckTemplateAction;
            // Initialised before the header list is built, so the grid binding has a collection
            // from the start.
            CheckListItems = new ObservableCollection<GridItemWrapper<CrewMobilisationCheckListResponseViewModel>>();
            InitShowHideViewsList();
        }

        #region ViewModelBase Override

        /// <summary>
        /// Refresh identifier.
        /// </summary>
        /// <param name="parameter">
        /// parameter.
        /// </param>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Starts the asynchronous refresh and returns without awaiting it. Callers therefore
            // get control back before any data has loaded.
            RefreshAsync(parameter);
        }

        private async Task RefreshAsync(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter leaves every field and the current state unchanged.
            if (parameter != null)
            {
                // The initial-load flag is raised again for every refresh, so setters fired while
                // data loads do not mark the tab dirty or show permission alerts. It is cleared
                // once all loads finish or one of them fails.
                _isInitialLoad = true;
                _complianceSnapshotDetails = null;
                _natId = parameter.Entity?.CrewNationalityId;
                _rankDescription = parameter.Entity?.CrewRank;
                _crewId = parameter.Entity?.CrewId;
                if (parameter.Entity != null)
                {
                    // saving parameter data for cancel button callback status - begin
                    _refreshParameter = parameter;
                    // The parameter is stored and the page URL updated only when an entity is
                    // present, so a refresh with a null entity keeps the previous crew's stored
                    // parameter.
                    SetUrlInternally(_refreshParameter);
                    // saving parameter data for cancel button callback status - end
                }
                // Cleared before any loading, so edits from the previous crew member do not carry
                // over as unsaved changes.
                ClearIsDirty();

                if (NextAssignment != null)
                {
                    NextAssignment.Cleanup();
                }

                // The new instance is given callbacks into this tab, so it can ask for command
                // re-evaluation and for a refresh when moving to the next assignment. It receives
                // the base Parameter, not the argument.
                NextAssignment = new MobilisationChecklistNextAssignmentViewModel(NavigationContext, Parameter, true)
                {
                    RaiseParentCommandChanges = RaiseCommandChanges,
                    RefreshForNext = RefreshForNext,
                };

                // The token is replaced before loading so that every fetch below shares one fresh
                // token.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // Awaited before anything else because the reopen, sign-off and checkbox rules
                // below all read the selected assignment it produces.
                await NextAssignment.FetchCrewMobChecklistNextAssignmentDetailsAsync(token, false, new Identifier<string>(GetSelectedSetId()), true);
                UpdateRejectButtonLabel();
                RaiseCommandChanges();
                if (NextAssignment.SelectedAssignment != null)
                {
                    // For example, an assignment whose header status is Signed shows Reopen only
                    // if the user also holds the reopen security key.
                    CanShowReopenButton = (NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Complete) || NextAssignment.SelectedAssignment.HeaderStatusId == EnumsHelper.GetKeyValue(MobilisationChecklistStatus.Signed)) && VMService.ModuleService.GetSecurityKey("Crew", "2B98F966-FC47-432C-8571-94BDB637492F").Permission;

                    IsSignoffVisible = !IsCompleteCheckboxEnabled || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission;

                    CanUserSignOff = _user != null && (NextAssignment.SelectedAssignment.MobilisedByUsrId != _user.UserId && NextAssignment.SelectedAssignment.CompletedById != _user.UserId || VMService.ModuleService.GetSecurityKey("Crew", "10110CA2-0327-4441-B2C6-A52940A07B5D").Permission);

                    RaisePropertyChanged(() => IsCompleteCheckboxEnabled);
                    RaisePropertyChanged(() => IsSignedOffCheckboxEnabled);
                }
                else
                {
                    // Without a selected assignment there is nothing to reopen or sign off, so
                    // both flags are forced off.
                    CanShowReopenButton = false;
                    CanUserSignOff = false;
                }
                try
                {
                    // The mobile-app flag and runway templates are awaited one after the other,
                    // and only then do checklist results and templates load in parallel.
                    await SetIsCrewUsingMobileAppAsync(token);
                    await GetMobilisationrunwaytemplatesAsync(token);
                    await Task.WhenAll(
                    FetchCrewMobilisationCheckListResultsAsync(token),
                    RefreshTemplate(token));
                }
                finally
                {
                    // Runs even when a load throws or is cancelled, so later user edits are
                    // tracked as dirty again.
                    _isInitialLoad = false;
                }
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Selecting or leaving the tab notifies the external callback, if one is set, so
            // outside commands can re-evaluate themselves.
            if (RaiseExternalCommandChanged != null)
            {
                RaiseExternalCommandChanged();
            }
            // Applies the stored crew navigation URL again, because another tab may have changed
            // it while this tab was not selected.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }

        }

        protected override void OnUnSelected()
        {
            base.OnUnSelected();

            if (RaiseExternalCommandChanged != null)
            {
                RaiseExternalCommandChanged();
            }
        }

        public override async Task InitialiseAsync()
        {
            // The busy indicator covers only the user lookup, and the finally block removes it
            // even when the lookup fails.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            GetApproveMessageFromGlobalSettings();
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Does nothing for a null parameter or entity. Otherwise it builds a link to the Crew
            // module's BioDataNavItem view with the crew's id and names. The link also holds a tab
            // key that names this tab.
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectMobilisationCheckListTabViewModel" },
                };
                var urlParam = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param,
                    },
                };
                SetURL(urlParam);
            }
        }

        #endregion ViewModelBase Override

        public CrewMobilisationCheckListResponseViewModel GetGangwayItem()
        {
            // Returns the first row whose checklist type is RunwayGangway. The result is null when
            // the collection is null or has no such row, and null rows are skipped.
            return CheckListItems?.FirstOrDefault(x => x != null && x.Item.ChecklistTypeId == EnumsHelper.GetKeyValue(MobilisationChecklistType.RunwayGangway))?.Item;
        }
    }
}
