/*
 * Backs the implementation-and-closure tab of an office change record and loads its data each time
 * Refresh receives a record with a selected vessel. Refresh sets up two attachment collections,
 * cancels any earlier load and starts four service calls at once: implementation detail, closure
 * detail, status tracker and action rights. Each call finishes on its own and fills its own
 * bindable properties. Messenger registrations let other view models push replacement Stats
 * objects into the implementation and closure summaries. Cleanup unregisters those handlers and
 * releases every child view model.
 */
#region

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
using static EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Enumeration;

#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Implementation
{
    /// <summary>
    /// Tab view model whose typed Parameter, from the base class, is the detail response view
    /// model; the methods below read ModId, MocStatusEnum and ClosedRemark from it.
    /// </summary>
    public class BrowseOfficeImplementationTabViewModel : TabItemViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Right keys returned by the service for this record; null until GetMOCRights completes,
        /// which keeps the edit command disabled.
        /// </summary>
        private List<string> _availableActionRights = null;

        /// <summary>
        /// Navigation parameter built in Refresh and passed to the edit screen; stays null until a
        /// record with a selected vessel has been refreshed.
        /// </summary>
        private OfficeManagementOfChangeParameter _parameter;

        #region =============================================Constructor

        /// <summary>
        /// Runtime constructor: subscribes to Stats messages and creates empty summaries so the
        /// view has objects to bind before any data arrives.
        /// </summary>
        public BrowseOfficeImplementationTabViewModel(INavigationContext context) : base(context, "IMPLEMENTATION AND CLOSURE")
        {
            // The Stats-typed overloads are chosen here, not the async loaders; the token strings
            // must match those used in Cleanup for unregistering to work.
            Messenger.Default.Register<EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Stats>(this, "Implementation", GetImplementationDetails);
            Messenger.Default.Register<EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Stats>(this, Constant.Closed, GetClosureDetails);
            // Both summaries must be non-null at first, because the message handlers ignore
            // incoming Stats while their target is null.
            ImplementationDetail = new Data.Stats(NavigationContext);
            ClosureDetail = new Data.Stats(NavigationContext);
        }

        /// <summary>
        /// Design-time constructor; it registers no messages, and it creates the document
        /// collections only when running inside a designer.
        /// </summary>
        public BrowseOfficeImplementationTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "IMPLEMENTATION AND CLOSURE")
        {
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }

        #endregion

        public SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> CrewList
        {
            get { return _crewList; }
            set { Set(() => CrewList, ref _crewList, value); }
        }

        public OfficeMocImplementationDetail MocImplementationDetail
        {
            get { return _mocImplementationDetail; }
            set { Set(() => MocImplementationDetail, ref _mocImplementationDetail, value); }
        }

        public bool IsFullyImplemented
        {
            get { return _isFullyImplemented; }
            set { Set(() => IsFullyImplemented, ref _isFullyImplemented, value); }
        }

        /// <summary>
        /// Set only by Refresh, directly through the field, so Refresh raises the change notice
        /// itself.
        /// </summary>
        private bool _canUploadAttachments;

        /// <summary>
        /// Also read through CanAploadAttachmentsFunc by both attachment collections to decide
        /// whether add, edit and delete are allowed.
        /// </summary>
        public bool CanUploadAttachments => _canUploadAttachments;

        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get { return _manualDrawingsDocs; }
            set { Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value); }
        }

        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get { return _trainingDocs; }
            set { Set(() => TrainingDocs, ref _trainingDocs, value); }
        }

        public Data.Stats ImplementationDetail
        {
            get { return _implementationDetail; }
            set { Set(() => ImplementationDetail, ref _implementationDetail, value); }
        }

        public Data.Stats ClosureDetail
        {
            get { return _closureDetail; }
            set { Set(() => ClosureDetail, ref _closureDetail, value); }
        }

        /// <summary>
        /// Chooses which summary the view shows: true for closure, false for implementation;
        /// toggled by the two record commands.
        /// </summary>
        private bool _isClosureDetailSelected;

        public bool IsClosureDetailSelected
        {
            get { return _isClosureDetailSelected; }
            set { Set(() => IsClosureDetailSelected, ref _isClosureDetailSelected, value); }
        }

        /// <summary>
        ///     for close details
        /// </summary>
        public MocClosureDetailsViewModel MocClosureDetail
        {
            get { return _mocClosureDetail; }
            set { Set(() => MocClosureDetail, ref _mocClosureDetail, value); }
        }

        /// <summary>
        ///     for close details
        /// </summary>
        public SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> CheckList
        {
            get { return _checkList; }
            set { Set(() => CheckList, ref _checkList, value); }
        }

        /// <summary>
        /// Each command is created lazily on first get; Cleanup nulls the fields so a later get
        /// builds a new instance.
        /// </summary>
        public RelayCommand ViewCommand
        {
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDetails)); }
        }

        public RelayCommand EditImplementationCommand
        {
            // Enabled only when CanEditimplementation passes; RaiseCommandChanges re-evaluates it
            // after the rights load.
            get { return _editImplementationCommand ?? (_editImplementationCommand = new RelayCommand(Editimplementation, CanEditimplementation)); }
        }

        public RelayCommand RecordImplementationSelectCommand
        {
            get { return _recordImplementationSelectCommand ?? (_recordImplementationSelectCommand = new RelayCommand(RecordImplementationSelect)); }
        }

        public RelayCommand RecordImplementationUnSelectCommand
        {
            get { return _recordImplementationUnSelectCommand ?? (_recordImplementationUnSelectCommand = new RelayCommand(RecordImplementationUnSelect)); }
        }

        #region ===================Methods

        /// <summary>
        /// Reloads the tab for the given record. A null record or a record without a selected
        /// vessel only resets the two flags and raises their change notices; nothing is loaded.
        /// </summary>
        public override void Refresh(OfficeManagementOfChangeDetailResponseViewModel parameter)
        {
            // Both flags are reset through their fields, bypassing Set; the change notices at the
            // end of the method cover this.
            _canUploadAttachments = false;
            _isClosureDetailSelected = false;

            if (parameter != null)
            {
                if (parameter.SelectedVessel != null)
                {
                    // Attachments are editable only for the reopened, closed and initiated
                    // statuses; any other status, for example closure submitted, leaves uploads
                    // off.
                    if (parameter.MocStatusEnum == MOCStatus.MOCClosureReopened
                    || parameter.MocStatusEnum == MOCStatus.MocClosed
                    || parameter.MocStatusEnum == MOCStatus.MOCInitiated)
                        _canUploadAttachments = true;

                    #region --------Parameter

                    // A new parameter object is built on each refresh, so an edit-mode flag set on
                    // an earlier one does not carry over.
                    _parameter = new OfficeManagementOfChangeParameter
                    {
                        ModId = parameter.ModId,
                        SelectedVessel = parameter.SelectedVessel,
                        SharedObject = parameter
                    };

                    #endregion

                    #region Manual Drawing collection

                    // The collection is created once and reused; later refreshes only retarget it
                    // through SourceId and VesselId and reload it.
                    if (ManualDrawingDocs == null)
                        ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                        {
                            DocumentSubModule = SubModule.OfficeMOCTrackingSettings,
                            Category = DocumentCategory.OfficeMOCTracking,
                            DctId = DocumentCategoryType.OfficeManualsDrawings.GetKeyValue(),
                            IsFinalSave = true,
                            CanAddFunc = CanAploadAttachmentsFunc,
                            CanEditFunc = CanAploadAttachmentsFunc,
                            CanDeleteFunc = CanAploadAttachmentsFunc,
                            EtxId = "GLAS00000090"
                        });

                    // SourceId comes from the base Parameter, not from the refresh argument.
                    ManualDrawingDocs.Parameters.SourceId = Parameter.ModId;

                    ManualDrawingDocs.Parameters.VesselId = parameter.SelectedVessel != null ? parameter.SelectedVessel.Identifier : null;

                    ManualDrawingDocs.Refresh();

                    #endregion

                    #region ---------Training collection

                    if (TrainingDocs == null)
                        TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                        {
                            DocumentSubModule = SubModule.OfficeMOCTrackingSettings,
                            Category = DocumentCategory.OfficeMOCTracking,
                            DctId = DocumentCategoryType.OfficeTrainings.GetKeyValue(),
                            IsFinalSave = true,
                            CanAddFunc = CanAploadAttachmentsFunc,
                            CanEditFunc = CanAploadAttachmentsFunc,
                            CanDeleteFunc = CanAploadAttachmentsFunc,
                            EtxId = "GLAS00000090"
                        });

                    TrainingDocs.Parameters.SourceId = Parameter.ModId;

                    TrainingDocs.Parameters.VesselId = parameter.SelectedVessel != null ? parameter.SelectedVessel.Identifier : null;

                    TrainingDocs.Refresh();

                    #endregion

                    // Cancels the token of any earlier refresh before a new one is made, so loads
                    // still running from a previous record end with OperationCanceledException
                    // instead of overwriting the new data.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    // The four loads run concurrently and the combined task is discarded, so
                    // Refresh returns before any data arrives. Each loader catches cancellation
                    // itself, and each updates its own properties when it finishes.
                    _ = Task.WhenAll(SetImplementationDetailsAsync(token),
                                GetClosureDetails(token),
                                GetMOCStatusTrackerDetail(Parameter.ModId, token),
                                GetMOCRights(Parameter.ModId, token));

                    // Raised now so the commands reflect the new Parameter; the edit command stays
                    // disabled until GetMOCRights raises again with the loaded rights.
                    RaiseCommandChanges();
                }
            }

            // Needed because both flags were changed through their fields, which sends no notice.
            RaisePropertyChanged(() => CanUploadAttachments);
            RaisePropertyChanged(() => IsClosureDetailSelected);
        }

        /// <summary>
        /// Loads the rights for the implementation-and-closure workflow; after a cancellation the
        /// previous rights list is kept. Command states are re-evaluated afterwards in either case.
        /// </summary>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _availableActionRights = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMOCControlRights(modId, WorkFlowFunctionalityEnum.OfficeMOCImplementationandClosure, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Ignores the selected item; it returns the tab-wide upload flag as it is at the moment of
        /// the call, so changes made by Refresh take effect without rebuilding the collections.
        /// </summary>
        private bool CanAploadAttachmentsFunc(object selectedItem)
        {
            return _canUploadAttachments;
        }

        /// <summary>
        /// Messenger handler for closure Stats. It replaces ClosureDetail only while one already
        /// exists, and GetMOCStatusTrackerDetail can set it to null, after which messages are
        /// dropped until it is rebuilt.
        /// </summary>
        private void GetClosureDetails(Data.Stats details)
        {
            if (details != null && ClosureDetail != null)
                ClosureDetail = details;
        }

        /// <summary>
        /// Derives both summaries from the status history. An empty, null or cancelled response
        /// leaves the current summaries untouched.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            List<OfficeMocStatusDetail> response = null;

            AddIsBusy();

            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocStatusTracker(modId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // A fresh summary is made for each non-empty response; if no tracker case below
                // matches, it stays blank with TrackerStatus at its default.
                ImplementationDetail = new Data.Stats(NavigationContext);
                #region ---------Implementation Tracker State

                OfficeMocStatusDetailViewModel state = null;
                TrackerStatus trackerState = TrackerStatus.NotStarted;
                // Reopened takes priority; otherwise any status ordered at or after MocClosed,
                // with a closed entry present, marks it Complete. With several matching entries,
                // the last one in response order is used; if no case matches, state stays null and
                // trackerState stays NotStarted.
                if (Parameter.MocStatusEnum == MOCStatus.MOCClosureReopened && response != null && response.Any(x => x.MOCStatus == MOCStatus.MOCClosureReopened))
                {
                    state = new OfficeMocStatusDetailViewModel(response.Where(x => x.MOCStatus == MOCStatus.MOCClosureReopened).LastOrDefault(), NavigationContext);
                    trackerState = TrackerStatus.Reopened;
                }
                else if (Parameter.MocStatusEnum >= MOCStatus.MocClosed && response != null && response.Any(x => x.MOCStatus == MOCStatus.MocClosed))
                {
                    state = new OfficeMocStatusDetailViewModel(response.Where(x => x.MOCStatus == MOCStatus.MocClosed).LastOrDefault(), NavigationContext);
                    trackerState = TrackerStatus.Complete;
                }

                #endregion

                // Copies the chosen history entry into the summary; when state is null the summary
                // stays blank.
                if (state != null)
                {
                    ImplementationDetail.Description = state.StatusDescription;
                    ImplementationDetail.ResponsiblePerson = state.UserDisplayName;
                    ImplementationDetail.ResponsibleRole = state.Role;
                    ImplementationDetail.StatusDate = state.UpdatedDate;
                    ImplementationDetail.TrackerStatus = trackerState;
                }

                #region -----ClosedDetail

                // Closure summary is cleared every time and rebuilt only when the record is
                // closure-submitted and the history holds such an entry, using the last one in
                // list order.
                ClosureDetail = null;
                if (Parameter.MocStatusEnum == MOCStatus.MocClosedSubmitted && response.Any(s => s.MOCStatus == MOCStatus.MocClosedSubmitted))
                {
                    OfficeMocStatusDetail changeState = response.Where(x => x.MOCStatus == MOCStatus.MocClosedSubmitted).LastOrDefault();
                    ClosureDetail = new Data.Stats(NavigationContext)
                    {
                        Description = changeState.StatusDescription,
                        ResponsiblePerson = changeState.UserDisplayName,
                        ResponsibleRole = changeState.Role,
                        StatusDate = changeState.UpdatedDate
                    };
                }
                #endregion

            }
        }

        /// <summary>
        /// Messenger handler for implementation Stats; like the closure handler, it replaces the
        /// summary only while one already exists.
        /// </summary>
        private void GetImplementationDetails(Data.Stats details)
        {
            if (details != null && ImplementationDetail != null)
                ImplementationDetail = details;
        }

        /// <summary>
        /// Loads implementation detail, crew and checklist; a cancelled or null response keeps the
        /// previous values.
        /// </summary>
        private async Task SetImplementationDetailsAsync(CancellationToken token)
        {
            OfficeMocImplementationDetail response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocImplementationDetail(Parameter.ModId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // The new crew list is assigned before the old one is cleaned up, so the view never
            // binds to a list that has already been cleaned up.
            if (response != null)
            {
                MocImplementationDetail = response;
                // The crew list is rebuilt on every successful load and the previous one is
                // cleaned up. Entries marked deleted are filtered out after they are wrapped.
                var previousCrewList = CrewList;
                CrewList = new SpecialisedObservableCollection<OfficeMocCrewDetailViewModel>(NavigationContext,
                    MocImplementationDetail.MocCrew.Select(x => new OfficeMocCrewDetailViewModel(x, NavigationContext)).Where(x => !x.IsDeleted));
                if (previousCrewList != null)
                    previousCrewList.Cleanup();

                // Fully implemented only when the checklist holds an item with this MoaId and
                // IsChecked is true; an empty checklist gives false.
                IsFullyImplemented = MocImplementationDetail.ImplementationCheckList.Any(x => x.MoaId == "GLAS00000024" && x.IsChecked == true);
            }
        }

        /// <summary>
        /// Editing the implementation is allowed only while closure is reopened and the loaded
        /// rights hold MOCClosureReopened or MocClosed; it stays disabled until the rights arrive.
        /// </summary>
        private bool CanEditimplementation()
        {
            return Parameter != null && Parameter.MocStatusEnum == MOCStatus.MOCClosureReopened
                && _availableActionRights != null && _availableActionRights.Any(x => x == MOCStatus.MOCClosureReopened.GetKeyValue() || x == MOCStatus.MocClosed.GetKeyValue());
        }

        /// <summary>
        /// Marks the shared parameter built by Refresh as edit mode and navigates to the
        /// implementation change screen with it.
        /// </summary>
        private void Editimplementation()
        {
            _parameter.IsInEditMode = true;
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationImplementChange(NavigationContext, _parameter);
        }

        /// <summary>
        /// Opens the closure details screen with the base Parameter rather than the object built in
        /// Refresh.
        /// </summary>
        private void ViewDetails()
        {
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationCloseDetails(NavigationContext, Parameter);
        }

        /// <summary>
        /// Null checks skip commands not created yet; those pick up the current state when their
        /// getter first builds them.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_viewCommand != null)
                _viewCommand.RaiseCanExecuteChanged();
            if (_editImplementationCommand != null)
                _editImplementationCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Bound to the unselect command; it switches the view to the closure summary.
        /// </summary>
        private void RecordImplementationUnSelect()
        {
            IsClosureDetailSelected = true;
        }

        /// <summary>
        /// Bound to the select command; it switches the view back to the implementation summary.
        /// </summary>
        private void RecordImplementationSelect()
        {
            IsClosureDetailSelected = false;
        }

        /// <summary>
        /// Loads closure data. The remark comes from the record Parameter, while the checklist
        /// comes from the service response; after a cancellation or null response, the previous
        /// closure detail and checklist remain.
        /// </summary>
        private async Task GetClosureDetails(CancellationToken token)
        {
            OfficeMocClosureDetails mocClosureDetail = null;

            AddIsBusy();

            try
            {
                mocClosureDetail = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocChangeReqClosureDetail(Parameter.ModId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (mocClosureDetail != null)
            {
                // A new closure view model is made on each load; the false argument is passed to
                // it and to every checklist item alike.
                MocClosureDetail = new MocClosureDetailsViewModel(NavigationContext, false);
                MocClosureDetail.Remarks = Parameter.ClosedRemark;

                CheckList = new SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel>(
                            mocClosureDetail.CheckList.Select(x => new OfficeMocCheckListDetailViewModel(x, NavigationContext, false)));
            }
        }

        #endregion

        #region ==================Overrides

        /// <summary>
        /// Releases everything Refresh and the constructor set up, and must run before the tab is
        /// discarded so the Messenger stops delivering to it.
        /// </summary>
        public override void Cleanup()
        {
            // Uses the same types, tokens and handlers as the registrations; a mismatch would
            // leave this instance subscribed.
            Messenger.Default.Unregister<EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Stats>(this, "Implementation", GetImplementationDetails);
            Messenger.Default.Unregister<EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data.Stats>(this, Constant.Closed, GetClosureDetails);

            // Child view models are cleaned up before their references are dropped; plain data
            // objects are only set to null.
            if (CrewList != null)
            {
                CrewList.Cleanup();
                CrewList = null;
            }

            if (MocImplementationDetail != null)
            {
                MocImplementationDetail = null;
            }

            if (ManualDrawingDocs != null)
            {
                ManualDrawingDocs.Cleanup();
                ManualDrawingDocs = null;
            }

            if (TrainingDocs != null)
            {
                TrainingDocs.Cleanup();
                TrainingDocs = null;
            }

            if (ImplementationDetail != null)
            {
                ImplementationDetail.Cleanup();
                ImplementationDetail = null;
            }

            if (ClosureDetail != null)
            {
                ClosureDetail.Cleanup();
                ClosureDetail = null;
            }

            if (_availableActionRights != null)
            {
                _availableActionRights = null;
            }

            if (_mocClosureDetail != null)
            {
                _mocClosureDetail = null;
            }

            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            _parameter = null;
            // Nulling the command fields means any later get recreates a command with no
            // subscribers carried over.
            _viewCommand = null;
            _editImplementationCommand = null;
            _recordImplementationSelectCommand = null;
            _recordImplementationUnSelectCommand = null;

            // Called last so the derived state is released before the base class tears down its
            // own.
            base.Cleanup();
        }

        #endregion

        #region Fields

        private SpecialisedObservableCollection<OfficeMocCrewDetailViewModel> _crewList;
        private OfficeMocImplementationDetail _mocImplementationDetail;
        private bool _isFullyImplemented;
        private Data.Stats _implementationDetail;
        private Data.Stats _closureDetail;
        private MocClosureDetailsViewModel _mocClosureDetail;

        private SpecialisedObservableCollection<OfficeMocCheckListDetailViewModel> _checkList;
        private RelayCommand _viewCommand;
        private RelayCommand _editImplementationCommand;
        private DocumentDetailCollectionViewModel _manualDrawingsDocs;
        private DocumentDetailCollectionViewModel _trainingDocs;
        private RelayCommand _recordImplementationSelectCommand;
        private RelayCommand _recordImplementationUnSelectCommand;

        #endregion
    }
}
