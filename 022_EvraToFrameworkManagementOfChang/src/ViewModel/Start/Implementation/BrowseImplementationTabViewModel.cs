/*
 * A view model for the implementation and closure tab of a change record, which fills its data
 * each time Refresh receives the record's detail response. Refresh works out from the record
 * status whether attachments may be changed and builds a navigation parameter. It sets up two
 * attachment collections, one for drawings and manuals and one for training, then starts four
 * loads that share one cancellation token: implementation detail, closure detail, the status
 * tracker and the action rights. The implementation and closure trackers can also be replaced by
 * Stats objects sent through the messenger under two tokens. Cleanup unregisters those handlers
 * and releases every child object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;

using MocStatusDetail = EvraTo.Contracts.Custom.ManagementOfChange.MocStatusDetail;
using static EvraTo.Framework.ManagementOfChange.ViewModel.Data.Enumeration;
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Implementation
{
    #region Public Methods and Operators

    public class BrowseImplementationTabViewModel : TabItemViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Constructors and Destructors

        /// <summary>
        /// Registers two messenger handlers, one per token: a Stats sent with "Record
        /// Implementation" replaces ImplementationDetail, and one sent with Constant.Closed
        /// replaces ClosureDetail. parentId is stored so that Refresh can put it into the
        /// navigation parameter.
        /// </summary>
        public BrowseImplementationTabViewModel(INavigationContext context, string parentId)
            : base(context, "IMPLEMENTATION AND CLOSURE", true)
        {
            Messenger.Default.Register<Stats>(this, "Record Implementation", GetImplementationDetails);
            Messenger.Default.Register<Stats>(this, Constant.Closed, GetClosureDetails);
            // Both trackers start as empty Stats because each message handler only replaces a
            // tracker that is not null. Without these two lines, messages that arrive before the
            // first load would be dropped.
            ImplementationDetail = new Stats(NavigationContext);
            ClosureDetail = new Stats(NavigationContext);
            _parentId = parentId;
        }

        /// <summary>
        /// Design-time constructor. It registers no messenger handlers and creates no trackers. In
        /// design mode it only creates the two attachment collections, and both are empty.
        /// </summary>
        public BrowseImplementationTabViewModel()
            : base(DefaultNavigationContext.DesignContext(), "IMPLEMENTATION AND CLOSURE", true)
        {
            if (IsInDesignMode)
            {
                ManualDrawingDocs = new DocumentDetailCollectionViewModel();
                TrainingDocs = new DocumentDetailCollectionViewModel();
            }
        }

        #endregion

        #region Properties

        #region CrewList

        private SpecialisedObservableCollection<ParticipatingIndividualUserResponseViewModel> _crewList;

        public SpecialisedObservableCollection<ParticipatingIndividualUserResponseViewModel> CrewList
        {
            get
            {
                return _crewList;
            }
            set
            {
                Set(() => CrewList, ref _crewList, value);
            }
        }

        /// <summary>
        /// Each crew row receives this delegate through SetReferenceAction when the crew list is
        /// built. The value is passed at that moment, so assigning a new delegate later does not
        /// reach rows that already exist.
        /// </summary>
        public Action<string> CloseAndNavigateToInvolvement;

        #endregion

        #region MocImplementationDetail

        private MocImplementationDetail _mocImplementationDetail;

        public MocImplementationDetail MocImplementationDetail
        {
            get
            {
                return _mocImplementationDetail;
            }
            set
            {
                Set(() => MocImplementationDetail, ref _mocImplementationDetail, value);
            }
        }

        #endregion

        #region IsFullyImplemented

        private bool _isFullyImplemented;

        public bool IsFullyImplemented
        {
            get
            {
                return _isFullyImplemented;
            }
            set
            {
                Set(() => IsFullyImplemented, ref _isFullyImplemented, value);
            }
        }

        #endregion

        #region CanUploadAttachments

        private bool _canUploadAttachments;

        /// <summary>
        /// This property has no setter. Refresh writes the backing field directly and raises the
        /// change notification itself at the end.
        /// </summary>
        public bool CanUploadAttachments { get { return _canUploadAttachments; } }


        #endregion

        #region Drawings and Training  Attachmends

        private DocumentDetailCollectionViewModel _manualDrawingsDocs;

        public DocumentDetailCollectionViewModel ManualDrawingDocs
        {
            get
            {
                return _manualDrawingsDocs;
            }
            set
            {
                Set(() => ManualDrawingDocs, ref _manualDrawingsDocs, value);
            }
        }

        private DocumentDetailCollectionViewModel _trainingDocs;

        public DocumentDetailCollectionViewModel TrainingDocs
        {
            get
            {
                return _trainingDocs;
            }
            set
            {
                Set(() => TrainingDocs, ref _trainingDocs, value);
            }
        }

        #endregion

        #region Trackers

        /// <summary>
        /// Filled from the status tracker response, or replaced by a Stats sent with "Record
        /// Implementation".
        /// </summary>
        private Stats _implementationDetail;

        public Stats ImplementationDetail
        {
            get
            {
                return _implementationDetail;
            }
            set
            {
                Set(() => ImplementationDetail, ref _implementationDetail, value);
            }
        }

        /// <summary>
        /// Stays null unless the record status is Closed when the tracker loads. While it is null,
        /// Stats sent with Constant.Closed are ignored.
        /// </summary>
        private Stats _closureDetail;

        public Stats ClosureDetail
        {
            get
            {
                return _closureDetail;
            }
            set
            {
                Set(() => ClosureDetail, ref _closureDetail, value);
            }
        }

        #endregion Tracker

        #region IsClosureDetailSelected

        private bool _isClosureDetailSelected;

        /// <summary>
        /// The two record-implementation commands toggle this flag. Refresh resets it through the
        /// backing field and then notifies once.
        /// </summary>
        public bool IsClosureDetailSelected
        {
            get
            {
                return _isClosureDetailSelected;
            }
            set
            {
                Set(() => IsClosureDetailSelected, ref _isClosureDetailSelected, value);
            }
        }

        #endregion

        #region ClosureDetail

        private MocClosureDetailsViewModel _mocClosureDetail;

        public MocClosureDetailsViewModel MocClosureDetail
        {
            get
            {
                return _mocClosureDetail;
            }
            set
            {
                Set(() => MocClosureDetail, ref _mocClosureDetail, value);
            }
        }

        #endregion

        #region CheckList

        private SpecialisedObservableCollection<MocCheckListDetailViewModel> _checkList;

        public SpecialisedObservableCollection<MocCheckListDetailViewModel> CheckList
        {
            get
            {
                return _checkList;
            }
            set
            {
                Set(() => CheckList, ref _checkList, value);
            }
        }

        #endregion

        #region RelayCommands


        private RelayCommand _viewCommand;

        public RelayCommand ViewCommand
        {
            get
            {
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDetails));
            }
        }

        private RelayCommand _editImplementationCommand;

        public RelayCommand EditImplementationCommand
        {
            get
            {
                // CanExecute is re-evaluated through RaiseCommandChanges, both after Refresh and
                // after the rights have loaded.
                return _editImplementationCommand ?? (_editImplementationCommand = new RelayCommand(Editimplementation, CanEditimplementation));
            }
        }


        private RelayCommand _recordImplementationSelectCommand;

        public RelayCommand RecordImplementationSelectCommand
        {
            get
            {
                // Sets IsClosureDetailSelected to false. The UnSelect command below sets it to
                // true.
                return _recordImplementationSelectCommand ?? (_recordImplementationSelectCommand = new RelayCommand(RecordImplementationSelect));
            }
        }

        private RelayCommand _recordImplementationUnSelectCommand;

        public RelayCommand RecordImplementationUnSelectCommand
        {
            get
            {
                return _recordImplementationUnSelectCommand ?? (_recordImplementationUnSelectCommand = new RelayCommand(RecordImplementationUnSelect));
            }
        }




        #endregion

        /// <summary>
        /// Holds the action-right keys for the implementation workflow. It is null until
        /// GetMOCRights completes, and while it is null the edit command stays disabled.
        /// </summary>
        private List<string> _availableActionRights;

        /// <summary>
        /// Rebuilt by every Refresh that has a vessel. Editimplementation changes it in place and
        /// passes it to navigation.
        /// </summary>
        private ManagementOfChangeParameter _parameter;


        private string _parentId;
        #region Actions

        /// <summary>
        /// Both flags are cleared first. A null parameter, or one without a vessel, therefore
        /// leaves uploads disabled and closure unselected, and both notifications at the end are
        /// still raised.
        /// </summary>
        public override void Refresh(ManagementOfChangeDetailResponseViewModel parameter)
        {
            _canUploadAttachments = false;
            _isClosureDetailSelected = false;

            if (parameter != null && parameter.SelectedVessel != null)
            {
                // Uploads are allowed for ReOpened, Completed and Approved. For example, Approved
                // gives true and Closed gives false.
                _canUploadAttachments = (parameter.MocStatusEnum == MOCStatus.ReOpened || parameter.MocStatusEnum == MOCStatus.Completed)
                                        || parameter.MocStatusEnum == MOCStatus.Approved;


                _parameter = new ManagementOfChangeParameter()
                {
                    ModId = parameter.ModId,
                    SelectedVessel = parameter.SelectedVessel,
                    SharedObject = parameter,
                    ParentId = _parentId,
                    NavigateTaskTabAction = parameter.CloseAndNavigateToTaskTab
                };

                if (ManualDrawingDocs == null)
                {

                    // The collections are created once and then reused. The permission lambdas
                    // read _canUploadAttachments at the moment they are called, so a collection
                    // built on an earlier Refresh still follows the current status.
                    ManualDrawingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.ManagementOfChange,
                        Category = DocumentCategory.DrawingsAndManuals,
                        DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.ManagementOfChangeDrawingsAndManuals),
                        IsFinalSave = true,
                        CanAddFunc = c => CanAploadAttachmentsFunc(c),
                        CanEditFunc = c => CanAploadAttachmentsFunc(c),
                        CanDeleteFunc = c => CanAploadAttachmentsFunc(c),
                        EtxId = "GLAS00000090"
                    });
                }

                // Points the collection at the current record and vessel, then reloads it. This
                // runs on every Refresh, even when the collection is reused.
                ManualDrawingDocs.Parameters.SourceId = Parameter.ModId;
                ManualDrawingDocs.Parameters.VesselId = (parameter.SelectedVessel != null) ? parameter.SelectedVessel.Identifier : null;
                ManualDrawingDocs.Refresh();




                if (TrainingDocs == null)
                {

                    // These parameters differ from the drawings collection only in DctId. That
                    // value is what keeps training documents separate from drawings and manuals.
                    TrainingDocs = new DocumentDetailCollectionViewModel(NavigationContext, new AttachmentParameters
                    {
                        DocumentSubModule = SubModule.ManagementOfChange,
                        Category = DocumentCategory.DrawingsAndManuals,
                        DctId = EnumsHelper.GetKeyValue<DocumentCategoryType>(DocumentCategoryType.ManagementOfChangeTraining),
                        IsFinalSave = true,
                        CanAddFunc = c => CanAploadAttachmentsFunc(c),
                        CanEditFunc = c => CanAploadAttachmentsFunc(c),
                        CanDeleteFunc = c => CanAploadAttachmentsFunc(c),
                        EtxId = "GLAS00000090"
                    });
                }


                TrainingDocs.Parameters.SourceId = Parameter.ModId;
                TrainingDocs.Parameters.VesselId = (parameter.SelectedVessel != null) ? parameter.SelectedVessel.Identifier : null;
                TrainingDocs.Refresh();


                // The previous token is released before a new one is created, and all four loads
                // below share the new token. Each load treats OperationCanceledException as having
                // no data and leaves its properties unchanged.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                // The four loads start together. Each writes its own set of properties, so they
                // can finish in any order without overwriting one another. Every load pairs
                // AddIsBusy with RemoveIsBusy.
                Task.WhenAll(new Task[]
                     {

                        SetImplementationDetailsAsync(token),
                        GetClosureDetails(token),
                        GetMOCStatusTrackerDetail(Parameter.ModId,token),
                        GetMOCRights(Parameter.ModId,token)
                   });

                // This runs right after the loads start, before the rights have arrived.
                // GetMOCRights raises the command changes again once it finishes.
                RaiseCommandChanges();

            }

            RaisePropertyChanged(() => CanUploadAttachments);
            RaisePropertyChanged(() => IsClosureDetailSelected);
        }



        /// <summary>
        /// Fetches the rights for the implementation action of the given record. If the call is
        /// cancelled, the previous list is kept. After the call it clears the busy marker and
        /// re-evaluates the commands, so the edit button reflects the new rights.
        /// </summary>
        private async Task GetMOCRights(string modId, CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _availableActionRights = await VMService.DataService.VesselMOCServiceCoreAPI.GetMOCControlRights(modId, WorkFlowFunctionalityEnum.MOCImplementationAction, token);

            }
            catch (OperationCanceledException)
            {
            }


            RemoveIsBusy();
            RaiseCommandChanges();
        }


        /// <summary>
        /// The selected item is ignored. Every item gets the same answer, taken from the current
        /// status flag.
        /// </summary>
        private bool CanAploadAttachmentsFunc(object selectedItem)
        {
            return _canUploadAttachments;
        }


        /// <summary>
        /// Handler for the Constant.Closed token. The current tracker is replaced only when both
        /// the incoming and the current value are non-null.
        /// </summary>
        private void GetClosureDetails(Stats details)
        {
            if (details != null && ClosureDetail != null)
                ClosureDetail = details;
        }

        /// <summary>
        /// Loads the status history, wraps each entry in a view model and fills both trackers from
        /// the last matching entry. An empty or cancelled response leaves both trackers untouched.
        /// </summary>
        private async Task GetMOCStatusTrackerDetail(string modId, CancellationToken token)
        {
            List<MocStatusDetail> response = null;

            AddIsBusy();

            try { response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocStatusTracker(modId, token); }

            catch (OperationCanceledException) { response = null; }

            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                SpecialisedObservableCollection<MocStatusDetailViewModel> StatusTrackerDetail = new SpecialisedObservableCollection<MocStatusDetailViewModel>(NavigationContext, response.Select(x => new MocStatusDetailViewModel(x, NavigationContext)));

                if (StatusTrackerDetail != null && StatusTrackerDetail.Any())
                {
                    // A fresh Stats replaces the tracker whenever a non-empty history arrives,
                    // which discards any Stats received earlier by message.
                    ImplementationDetail = new Stats(NavigationContext);

                    MocStatusDetailViewModel result = null;
                    TrackerStatus stattus = TrackerStatus.NotStarted;

                    // The last ReOpened entry wins. For example, with history [Completed,
                    // ReOpened, Completed, ReOpened], the fourth entry is used and the tracker
                    // status is Reopened.
                    if (Parameter.MocStatusEnum == MOCStatus.ReOpened)
                    {
                        result = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.ReOpened).LastOrDefault().Entity, NavigationContext);
                        stattus = TrackerStatus.Reopened;
                    }
                    else if (Parameter.MocStatusEnum >= MOCStatus.Completed && Parameter.MocStatusEnum != MOCStatus.Cancelled)
                    {
                        result = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Completed).LastOrDefault().Entity, NavigationContext);
                        stattus = TrackerStatus.Complete;
                    }


                    if (result != null)
                    {
                        ImplementationDetail.Description = result.StatusDescription;
                        ImplementationDetail.ResponsiblePerson = result.UserDisplayName;
                        ImplementationDetail.ResponsibleRole = result.Role;
                        ImplementationDetail.StatusDate = result.UpdatedDate;
                        ImplementationDetail.TrackerStatus = stattus;
                    }

                    // Cleared before the check below, so for any status other than Closed the
                    // closure tracker ends up null.
                    ClosureDetail = null;

                    MocStatusDetailViewModel closedResult = null;

                    if (Parameter.MocStatusEnum == MOCStatus.Closed)
                        closedResult = new MocStatusDetailViewModel(StatusTrackerDetail.Where(x => x.MOCStatus == MOCStatus.Closed).LastOrDefault().Entity, NavigationContext);

                    if (closedResult != null)
                    {
                        // Unlike the implementation tracker, this tracker gets no TrackerStatus.
                        // Only the description, person, role and date are copied.
                        ClosureDetail = new Stats(NavigationContext);
                        ClosureDetail.Description = closedResult.StatusDescription;
                        ClosureDetail.ResponsiblePerson = closedResult.UserDisplayName;
                        ClosureDetail.ResponsibleRole = closedResult.Role;
                        ClosureDetail.StatusDate = closedResult.UpdatedDate;
                    }


                }
            }
        }



        /// <summary>
        /// Handler for the "Record Implementation" token. The current tracker is replaced only when
        /// both the incoming and the current value are non-null.
        /// </summary>
        private void GetImplementationDetails(Stats details)
        {
            if (details != null && ImplementationDetail != null)
                ImplementationDetail = details;
        }

        /// <summary>
        /// Fetches the closure details for the current record. When a response arrives, the remarks
        /// are replaced with the record's ClosedRemark, and CheckList is rebuilt as a new
        /// collection from the response's checklist items.
        /// </summary>
        private async Task GetClosureDetails(CancellationToken token)
        {
            MocClosureDetails mocClosureDetail = null;

            AddIsBusy();

            try { mocClosureDetail = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocChangeReqClosureDetail(Parameter.ModId, token); }

            catch (OperationCanceledException) { mocClosureDetail = null; }

            finally
            {
                RemoveIsBusy();
            }

            if (mocClosureDetail != null)
            {
                MocClosureDetail = new MocClosureDetailsViewModel(mocClosureDetail, NavigationContext);
                MocClosureDetail.Remarks = Parameter.ClosedRemark;
                CheckList = new SpecialisedObservableCollection<MocCheckListDetailViewModel>(mocClosureDetail.CheckList.Select(x => new MocCheckListDetailViewModel(x, NavigationContext)));
            }
        }


        /// <summary>
        /// Fetches the implementation detail and rebuilds the crew list and the fully-implemented
        /// flag from it. A cancelled or null response leaves all three unchanged.
        /// </summary>
        private async Task SetImplementationDetailsAsync(CancellationToken token)
        {

            MocImplementationDetail response = null;

            AddIsBusy();

            try { response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocImplementationDetail(Parameter.ModId, token); }

            catch (OperationCanceledException) { response = null; }

            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                MocImplementationDetail = response;

                if (CrewList != null)
                {
                    // The old rows are cleaned up and removed before the collection is replaced,
                    // so views still bound to the old instance see it emptied.
                    CrewList.CleanupItems();
                    CrewList.Clear();
                }

                if (MocImplementationDetail != null && MocImplementationDetail.ImplementationUsers != null && _mocImplementationDetail.ImplementationUsers.Any())
                {
                    // Users are wrapped first and deleted ones are filtered out afterwards. Each
                    // remaining row is then given the navigation delegate.
                    CrewList = new SpecialisedObservableCollection<ParticipatingIndividualUserResponseViewModel>(NavigationContext, MocImplementationDetail.ImplementationUsers.Select(x => new ParticipatingIndividualUserResponseViewModel(x, NavigationContext)).Where(x => !x.IsDeleted));

                    CrewList.ForEach(x => x.SetReferenceAction(CloseAndNavigateToInvolvement));
                }
                else
                {
                    // With no users, an empty collection is bound instead of null.
                    CrewList = new SpecialisedObservableCollection<ParticipatingIndividualUserResponseViewModel>(NavigationContext);
                }


                // True when any implementation checklist item with this MoaId is checked.
                IsFullyImplemented = MocImplementationDetail.ImplementationCheckList.Any(x => x.MoaId == "GLAS00000024" && x.IsChecked == true);
            }
        }

        /// <summary>
        /// Editing requires the ReOpened status and a rights list that holds the key for ReOpened
        /// or Completed. For example, status ReOpened with rights containing the Completed key
        /// gives true, while status Completed gives false whatever the rights.
        /// </summary>
        private bool CanEditimplementation()
        {

            return Parameter != null && Parameter.MocStatusEnum == MOCStatus.ReOpened
                                     && _availableActionRights != null
                                     && _availableActionRights.Any(x => x == EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.ReOpened) || x == EnumsHelper.GetKeyValue<MOCStatus>(MOCStatus.Completed));
        }

        /// <summary>
        /// Changes the parameter built by Refresh: it turns on edit mode, copies the reschedule
        /// flag, and copies the associated job entities, or null when there are none. It then
        /// navigates to the implement-change view with that parameter.
        /// </summary>
        private void Editimplementation()
        {
            _parameter.IsInEditMode = true;

            _parameter.IsPostponeWorkOrderViaMoc = Parameter.HasRescheduleWorkOrderViaMocLinked;
            _parameter.AssociatedJobsToReschedule = (Parameter.AssociatedJobsToReschedule != null && Parameter.AssociatedJobsToReschedule.Any()) ?
                                                                    Parameter.AssociatedJobsToReschedule.Select(x => x.Entity).ToList() : null;


            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationImplementChange(NavigationContext, _parameter);
        }

        private void ViewDetails()
        {
            // Passes the inherited Parameter, not the navigation parameter built in Refresh.
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationCloseDetails(NavigationContext, Parameter);
        }

        /// <summary>
        /// Only commands that have already been created are notified. The two record commands have
        /// no CanExecute, so they are left out.
        /// </summary>
        private void RaiseCommandChanges()
        {

            if (_viewCommand != null)
            {
                _viewCommand.RaiseCanExecuteChanged();
            }
            if (_editImplementationCommand != null)
            {
                _editImplementationCommand.RaiseCanExecuteChanged();
            }
        }

        private void RecordImplementationUnSelect()
        {
            // Selects the closure detail side of the tab.
            IsClosureDetailSelected = true;
        }

        private void RecordImplementationSelect()
        {
            IsClosureDetailSelected = false;
        }

        /// <summary>
        /// Unregisters with the same tokens and handlers used in the constructor. It then cleans up
        /// and drops the child collections and trackers, and clears the commands and the delegate
        /// before calling the base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<Stats>(this, "Record Implementation", GetImplementationDetails);
            Messenger.Default.Unregister<Stats>(this, Constant.Closed, GetClosureDetails);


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
            // The closure detail and checklist are cleared through their fields, so no change
            // notification is raised for them. The other properties are cleared through their
            // setters.
            if (_mocClosureDetail != null)
            {
                _mocClosureDetail = null;
            }

            if (_checkList != null)
            {
                _checkList.Cleanup();
                _checkList = null;
            }

            // With the command fields cleared, a later read of a command property would build a
            // new command.
            _parameter = null;
            _viewCommand = null;
            _editImplementationCommand = null;
            _recordImplementationSelectCommand = null;
            _recordImplementationUnSelectCommand = null;
            CloseAndNavigateToInvolvement = null;
            base.Cleanup();
        }

        #endregion

        #endregion
    }

    #endregion
}
