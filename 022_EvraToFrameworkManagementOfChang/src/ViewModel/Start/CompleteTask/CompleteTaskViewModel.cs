/*
 * Loads an MOC task for completion, takes a completion date, remarks and attachments, and keeps
 * the task's links to JSAs, permits or e-permits, defects, work orders and requisitions, then
 * sends everything in one completion request. RefreshAsync reads the navigation parameters and
 * creates the collections. It then fetches the lookup, the current user, every linked list and the
 * task's document checklist. Link dialogs send their selections back through Messenger tokens
 * built from this view model's ID. Unlinking flags saved links as deleted and drops unsaved ones,
 * so GetLinkingDetails can send only changes. Saving validates, posts, uploads attachments, then
 * notifies the parent and closes.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.CompleteTask
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.Contracts.Custom.JobSafetyAnalysis;
    using EvraTo.Contracts.Custom.ManagementOfChange;
    using EvraTo.Contracts.Custom.PlannedMaintenance;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
    using EvraTo.Framework.Common.Module.ViewModel.Attachments;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
    using EvraTo.Framework.Common.Module.ViewModel.VesselEPermit;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
    using EvraTo.Framework.Common.ModuleNavigation;
    using EvraTo.Framework.Common.ModuleNavigation.Common;
    using EvraTo.Framework.Common.ModuleNavigation.JobSafetyAnalysis;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Data;
    using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
    using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
    using VesselModuleAssociationType = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType;
    using VesselModuleAssociationTable = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable;

    public class CompleteTaskViewModel : BaseNavigationViewModel
    {
        #region Properties
        #region Public
        /// <summary>
        /// _mtdId identifies the task being completed and keys every service call, request and
        /// attachment upload. The vessel id and name are copied onto linked items and dialog
        /// parameters. _parentId forms the token of the refresh message sent after a successful
        /// save.
        /// </summary>
        private string _parentId, _modId, _vesselId, _mtdId, _vesselName;

        /// <summary>
        /// Filled from the MaximumActionDate parameter; a value that is not a DateTime becomes null
        /// through the as-cast.
        /// </summary>
        private DateTime? _maxActionDate;

        /// <summary>
        /// Taken from the SelectedTask navigation parameter. Its start and estimated completion
        /// dates are handed to new permits, and GetLinkingDetails reconciles against the linking
        /// details already held on its entity.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel SelectedTask { get; private set; }

        /// <summary>
        /// From the IsInViewMode navigation parameter; false when the key is absent.
        /// </summary>
        private bool _isInViewMode;
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => this.IsInViewMode, ref _isInViewMode, value); }
        }

        /// <summary>
        /// Options for who completed the task, rebuilt from scratch by GetMOCAttributLookup on each
        /// refresh and ordered by MoaId.
        /// </summary>
        private List<Lookup> _completedList;
        public List<Lookup> CompletedList
        {
            get
            {
                return this._completedList;
            }

            set
            {
                Set(() => this.CompletedList, ref this._completedList, value);
            }
        }

        /// <summary>
        /// Attachments for this task, created once by InitialiseAttachments with the task id as
        /// source. Its dirty state feeds CanSave, and its document type ids are matched against
        /// required checklist entries before a save.
        /// </summary>
        private DocumentDetailCollectionViewModel _attachments;


        public DocumentDetailCollectionViewModel Attachments
        {
            get
            {
                return this._attachments;
            }

            set
            {
                Set(() => this.Attachments, ref this._attachments, value);
            }
        }

        /// <summary>
        /// Document checklist entries loaded with the task. Each entry marked IsRequired must have
        /// an attachment of the matching document type before CheckIsValid allows a save.
        /// </summary>
        private SpecialisedObservableCollection<MocTaskDocumentChecklistViewModel> _checkList;
        public SpecialisedObservableCollection<MocTaskDocumentChecklistViewModel> CheckList
        {
            get
            {
                return this._checkList;
            }

            set
            {
                Set(() => this.CheckList, ref this._checkList, value);
            }
        }

        private DateTime? _completionDate;

        public DateTime? CompletionDate
        {
            get
            {
                return this._completionDate;
            }

            set
            {
                // Set returns true only when the value really changes, so re-assigning the same
                // date does not mark the form dirty. Loading writes the backing field directly so
                // that it skips this path.
                if (Set(() => CompletionDate, ref _completionDate, value))
                {
                    OnCompletionDateChanged();
                }
            }
        }

        private string _completionDescription;

        public string CompletionDescription
        {
            get
            {
                return this._completionDescription;
            }

            set
            {
                // Same rule as CompletionDate: only a real change marks the form dirty and
                // refreshes commands.
                if (Set(() => CompletionDescription, ref _completionDescription, value))
                {
                    OnCompletionDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// Display name of the logged-in user, filled by GetCurrentUser and sent as
        /// CompletedByName.
        /// </summary>
        private string _userName;

        public string UserName
        {
            get
            {
                return this._userName;
            }

            set
            {
                Set(() => this.UserName, ref this._userName, value);
            }
        }

        /// <summary>
        /// Linked defects. Entries loaded from the server carry a VmaId, entries added through the
        /// link dialog do not, and a saved entry that is unlinked stays in the list flagged
        /// IsDeleted until the save sends its removal. The work order, requisition, JSA and
        /// e-permit lists follow the same rule.
        /// </summary>
        private SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> _defectList;

        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> DefectList
        {
            get
            {
                return this._defectList;
            }

            set
            {
                Set(() => this.DefectList, ref this._defectList, value);
            }
        }

        private SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> _requisitionList;

        public SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> RequisitionList
        {
            get
            {
                return this._requisitionList;
            }

            set
            {
                Set(() => this.RequisitionList, ref this._requisitionList, value);
            }
        }

        private SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> _workOrderList;

        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> WorkOrderList
        {
            get
            {
                return this._workOrderList;
            }

            set
            {
                Set(() => this.WorkOrderList, ref this._workOrderList, value);
            }
        }

        private LinkedWorkOrderDetailViewModel _selectedWorkOrder;

        public LinkedWorkOrderDetailViewModel SelectedWorkOrder
        {
            get
            {
                return this._selectedWorkOrder;
            }

            set
            {
                // A new selection can change whether Unlink is available, so commands are
                // re-evaluated.
                if (Set(() => this.SelectedWorkOrder, ref this._selectedWorkOrder, value))
                {
                    this.OnSelectedWorkOrderChanged();
                }
            }
        }

        private LinkedOrderRequisitionDetailViewModel _selectedRequisition;

        public LinkedOrderRequisitionDetailViewModel SelectedRequisition
        {
            get
            {
                return this._selectedRequisition;
            }

            set
            {
                if (Set(() => this.SelectedRequisition, ref this._selectedRequisition, value))
                {
                    this.OnSelectedRequisitionChanged();
                }
            }
        }

        private LinkedDefectWorkOrderDetailViewModel _selectedDefect;

        public LinkedDefectWorkOrderDetailViewModel SelectedDefect
        {
            get
            {
                return this._selectedDefect;
            }

            set
            {
                if (Set(() => this.SelectedDefect, ref this._selectedDefect, value))
                {
                    this.OnSelectedDefectChanged();
                }
            }
        }

        private MOCTaskPermitViewModel _selectedPermit;

        public MOCTaskPermitViewModel SelectedPermit
        {
            get
            {
                return this._selectedPermit;
            }

            set
            {
                // EditPermit and Unlink both depend on the selected permit, so a change refreshes
                // them.
                if (Set(() => this.SelectedPermit, ref this._selectedPermit, value))
                {
                    this.OnSelectedPermitChanged();
                }
            }
        }

        private LinkedEPermitDetailResponseViewModel _selectedEPermit;

        public LinkedEPermitDetailResponseViewModel SelectedEPermit
        {
            get
            {
                return this._selectedEPermit;
            }

            set
            {
                // An e-permit selection goes through the same handler as a permit selection,
                // because CanUnlink reads one or the other depending on
                // IsVesselConfigEPermitChecked.
                if (Set(() => this.SelectedEPermit, ref this._selectedEPermit, value))
                {
                    this.OnSelectedPermitChanged();
                }
            }
        }

        /// <summary>
        /// Classic permits, holding both permits added directly and permits copied from a linked
        /// JSA (IsFromJSA), which cannot be edited or unlinked one by one. Created only when the
        /// vessel e-permit flag is off.
        /// </summary>
        private TaskBreakDownPermitCollectionViewModel _permitList;

        public TaskBreakDownPermitCollectionViewModel PermitList
        {
            get
            {
                return this._permitList;
            }

            set
            {
                Set(() => this.PermitList, ref this._permitList, value);
            }
        }

        /// <summary>
        /// E-permits, used in place of PermitList when IsVesselConfigEPermitChecked is set.
        /// </summary>
        private SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel> _ePermits;
        public SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel> EPermits
        {
            get
            {
                return this._ePermits;
            }

            set
            {
                Set(() => this.EPermits, ref this._ePermits, value);
            }
        }

        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;

        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList
        {
            get
            {
                return this._jsaList;
            }

            set
            {
                Set(() => this.JSAList, ref this._jsaList, value);
            }
        }

        private LinkedJsaDetailViewModel _selectedJSA;

        public LinkedJsaDetailViewModel SelectedJSA
        {
            get
            {
                return this._selectedJSA;
            }

            set
            {
                if (Set(() => this.SelectedJSA, ref this._selectedJSA, value))
                {
                    this.OnSelectedJSAChanged();
                }
            }
        }

        /// <summary>
        /// Starts true, so Link and Unlink act on JSAs until ToggleLinks selects another link type.
        /// </summary>
        private bool _isJSAVisible = true;

        public bool IsJSAVisible
        {
            get
            {
                return this._isJSAVisible;
            }

            set
            {
                Set(() => this.IsJSAVisible, ref this._isJSAVisible, value);
            }
        }

        /// <summary>
        /// ToggleLinks sets at most one of the five visibility flags; Link, CanUnlink,
        /// GetConfirmationContent and the unlink handler all branch on them.
        /// </summary>
        private bool _isRequisitionVisible;

        public bool IsRequisitionVisible
        {
            get
            {
                return this._isRequisitionVisible;
            }

            set
            {
                Set(() => this.IsRequisitionVisible, ref this._isRequisitionVisible, value);
            }
        }

        private bool _isDefectManagerVisible;

        public bool IsDefectManagerVisible
        {
            get
            {
                return this._isDefectManagerVisible;
            }

            set
            {
                Set(() => this.IsDefectManagerVisible, ref this._isDefectManagerVisible, value);
            }
        }

        private bool _isWorkOrderVisible;

        public bool IsWorkOrderVisible
        {
            get
            {
                return this._isWorkOrderVisible;
            }

            set
            {
                Set(() => this.IsWorkOrderVisible, ref this._isWorkOrderVisible, value);
            }
        }

        private bool _isPermitsVisible;

        public bool IsPermitsVisible
        {
            get
            {
                return this._isPermitsVisible;
            }

            set
            {
                Set(() => this.IsPermitsVisible, ref this._isPermitsVisible, value);
            }
        }

        private UserLookupControlViewModel _userLookupData;
        public UserLookupControlViewModel UserLookupData
        {
            get
            {
                return this._userLookupData;
            }

            set
            {
                Set(() => this.UserLookupData, ref this._userLookupData, value);
            }
        }

        /// <summary>
        /// Loaded by GetCurrentUser. GetRequest reads its UserId, so a save relies on the user
        /// having loaded during RefreshAsync.
        /// </summary>
        private User _user;
        public User User
        {
            get
            {
                return this._user;
            }

            private set
            {
                Set(() => this.User, ref this._user, value);
            }
        }

        /// <summary>
        /// Names the required checklist documents that still lack an attachment. Set by
        /// SetMandatoryNote and left as it is once everything is attached.
        /// </summary>
        private string _manadatoryAttachmentNote;

        public string ManadatoryAttachmentNote
        {
            get
            {
                return this._manadatoryAttachmentNote;
            }

            set
            {
                Set(() => this.ManadatoryAttachmentNote, ref this._manadatoryAttachmentNote, value);
            }
        }

        /// <summary>
        /// Vessel setting from the navigation parameters. When true, permits are e-permits
        /// throughout (EPermits); otherwise they are task permits (PermitList). It must be known
        /// before the collections are created, which is why RefreshAsync reads parameters first.
        /// </summary>
        private bool _isVesselConfigEPermitChecked;

        public bool IsVesselConfigEPermitChecked
        {
            get
            {
                return this._isVesselConfigEPermitChecked;
            }

            set
            {
                Set(() => this.IsVesselConfigEPermitChecked, ref this._isVesselConfigEPermitChecked, value);
            }
        }

        #endregion


        /// <summary>
        /// Number of JSAs not flagged deleted, kept by UpdateJsaListCount. The other count
        /// properties below hold the same figure for their own lists.
        /// </summary>
        private int _jsaListCount;
        public int JsaListCount
        {
            get
            {
                return this._jsaListCount;
            }

            set
            {
                Set(() => this.JsaListCount, ref this._jsaListCount, value);
            }
        }
        private int _defectListCount;
        public int DefectListCount
        {
            get
            {
                return this._defectListCount;
            }

            set
            {
                Set(() => this.DefectListCount, ref this._defectListCount, value);
            }
        }
        private int _workOrderListCount;
        public int WorkOrderListCount
        {
            get
            {
                return this._workOrderListCount;
            }

            set
            {
                Set(() => this.WorkOrderListCount, ref this._workOrderListCount, value);
            }
        }
        private int _requisitionListCount;
        public int RequisitionListCount
        {
            get
            {
                return this._requisitionListCount;
            }

            set
            {
                Set(() => this.RequisitionListCount, ref this._requisitionListCount, value);
            }
        }
        private int _permitListCount;
        public int PermitListCount
        {
            get
            {
                return this._permitListCount;
            }

            set
            {
                Set(() => this.PermitListCount, ref this._permitListCount, value);
            }
        }
        private int _ePermitListCount;
        public int EPermitListCount
        {
            get
            {
                return this._ePermitListCount;
            }

            set
            {
                Set(() => this.EPermitListCount, ref this._ePermitListCount, value);
            }
        }

        #endregion Properties
        #region RelayCommands
        /// <summary>
        /// Commands are created on first read and cached; Cleanup nulls the cached instances.
        /// </summary>
        private RelayCommand<TaskLinkType> _toggleLinksCommand;
        public RelayCommand<TaskLinkType> ToggleLinksCommand => this._toggleLinksCommand ?? (this._toggleLinksCommand = new RelayCommand<TaskLinkType>(this.ToggleLinks));

        RelayCommand _linkCommand;
        /// <summary>
        /// CanLink always allows linking; what gets linked depends on the visible tab.
        /// </summary>
        public RelayCommand LinkCommand => _linkCommand ?? (_linkCommand = new RelayCommand(
                                     Link, () => CanLink()));

        RelayCommand _unlinkCommand;
        /// <summary>
        /// Available only when the visible tab has a selection that may be removed (see CanUnlink).
        /// </summary>
        public RelayCommand UnlinkCommand => _unlinkCommand ?? (_unlinkCommand = new RelayCommand(
                                    Unlink, () => CanUnlink()));

        RelayCommand _editPermitCommand;
        /// <summary>
        /// Limited to a selected permit that did not come from a JSA.
        /// </summary>
        public RelayCommand EditPermitCommand => _editPermitCommand ?? (_editPermitCommand = new RelayCommand(
                                   EditPermit, () => CanEditPermit()));

        RelayCommand _saveCommand;
        /// <summary>
        /// Enabled while anything is dirty (see CanSave); validation happens only when the command
        /// runs.
        /// </summary>
        public RelayCommand SaveCommand => this._saveCommand ?? (this._saveCommand = new RelayCommand(
                                   this.Save, () => this.CanSave()));


        #endregion RelayCommands
        #region Constructor
        /// <summary>
        /// Validation rules and message subscriptions are set up once here, while data is loaded
        /// only in RefreshAsync.
        /// </summary>
        public CompleteTaskViewModel()
            : base("Complete Task", "Complete Task", null)
        {
            CreateValidations();
            this.RegisterMessengers();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Reads the parameters first, because the task id and the e-permit flag drive every later
        /// step, and releases the previous token so any earlier load is cancelled. The collections
        /// are created before the concurrent fetches because those fetches append into them, and
        /// the list loaders add nothing when their list is null. Attachments are refreshed last,
        /// after the checklist has loaded, so the missing-document check run when the refresh
        /// completes compares against the loaded checklist.
        /// </summary>
        public override async Task RefreshAsync(object parameter) //called to load later on
        {
            ExtractParameters(parameter);
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await this.GetMOCAttributLookup(token);
            InitialiseJSAList();
            InitialisePermitList();
            InitialiseDefectList();
            InitialiseRequisitionList();
            InitialiseWorkOrderList();
            InitialiseCheckList();

            // The user, the five linked lists and the task detail do not depend on each other and
            // are fetched concurrently; each fetch brackets its own busy indicator.
            await Task.WhenAll(this.GetCurrentUser(token), this.GetLists(token), this.GetMocTaskDetailToComplete(token));
            InitialiseAttachments();
            RefreshAttachments();
        }

        /// <summary>
        /// Re-evaluates command availability after any change that can affect Save, Unlink or
        /// EditPermit.
        /// </summary>
        public override void RaiseCommandChanges() //refreshed the button situation
        {
            // Reading SaveCommand creates it if needed, so this check always passes. Unlink and
            // EditPermit are refreshed only once their backing fields show they have been created.
            if ((object)SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if(this._unlinkCommand != null)
            {
                this.UnlinkCommand.RaiseCanExecuteChanged();
            }
            if(this._editPermitCommand != null)
            {
                this.EditPermitCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Creates the attachment collection once, bound to the MOC task category and the task id,
        /// and hooks its change event so that adding or removing a document re-evaluates Save.
        /// </summary>
        private void InitialiseAttachments()
        {
            if (this.Attachments == null)
            {
                this.Attachments = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters()
                {
                    IsFinalSave = false,
                    DocumentSubModule = SubModule.MOCTaskBreakdownManagement,
                    Category = DocumentCategory.MOCTasks,
                    SourceId = this._mtdId,
                    EtxId = "GLAS00000141"
                });
            }
            this.Attachments.OnDocumentCollectionChanged += this.RaiseCommandChanges;

        }

        /// <summary>
        /// Reloads attachments and, when the reload completes, alerts about any required checklist
        /// document still missing. Does nothing until InitialiseAttachments has created the
        /// collection.
        /// </summary>
        private void RefreshAttachments()
        {
            if (this._attachments != null)
            {
                this._attachments.Refresh();
                this._attachments.OnRefreshComplete = () => 
                {
                    SetMandatoryNote(GetDocNotAttachedList());
                };
            }
        }

        /// <summary>
        /// Fetches the task's completion data: checklist entries and any completion date and
        /// remarks already stored. A cancelled call leaves result null, so nothing is applied.
        /// </summary>
        private async Task GetMocTaskDetailToComplete(CancellationToken token)
        {
            this.AddIsBusy();
            CompleteMocTaskDetail result = null;
            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocTaskDetailToComplete(_mtdId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null)
            {
                if (result.TaskDocumentChecklist != null && result.TaskDocumentChecklist.Any())
                {
                    // Each checklist item calls back into RaiseCommandChanges when edited, so its
                    // dirty state can enable Save.
                    this.CheckList.AddRange(result.TaskDocumentChecklist.Select(doc
                    => new MocTaskDocumentChecklistViewModel(doc, this.NavigationContext)
                    {
                        ExternalChanges = this.RaiseCommandChanges
                    }));
                }

                // The backing fields are written directly so loading does not pass through the
                // setters and mark the form dirty; the two notifications then update the bindings.
                this._completionDate = result.CompletionDate;
                this._completionDescription = result.CompletionRemarks;
                RaisePropertyChanged(() => CompletionDate);
                RaisePropertyChanged(() => CompletionDescription);

            }
        }

        /// <summary>
        /// Each rule returns an empty string when valid and a message otherwise; Validate in
        /// CheckIsValid runs them.
        /// </summary>
        private void CreateValidations()
        {
            this.AddPropertyValidation(() => CompletionDescription,
                () => string.IsNullOrWhiteSpace(this.CompletionDescription) ? "Description cannot be blank." : string.Empty);
            this.AddPropertyValidation(() => CompletionDate,
                () => this.CompletionDate.HasValue ? string.Empty : "Date cannot be blank.");
        }

        /// <summary>
        /// Reads the navigation dictionary; a parameter of any other type leaves every field as it
        /// was. Missing keys give null ids and false flags. SelectedTask is replaced only when its
        /// key is present, and it raises its own notification because its setter does not go
        /// through Set.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;

                this._parentId = parameters.ContainsKey("ParentId") ? Convert.ToString(parameters["ParentId"]) : null;
                this._vesselId = parameters.ContainsKey("VesselId") ? Convert.ToString(parameters["VesselId"]) : null;
                this._vesselName = parameters.ContainsKey("VesselName") ? Convert.ToString(parameters["VesselName"]) : null;
                this.IsInViewMode = parameters.ContainsKey("IsInViewMode") ? Convert.ToBoolean(parameters["IsInViewMode"]) : false;
                this._mtdId = parameters.ContainsKey("TaskBreakdownId") ? Convert.ToString(parameters["TaskBreakdownId"]) : null;
                this._maxActionDate = parameters.ContainsKey("MaximumActionDate") ? parameters["MaximumActionDate"] as DateTime? : null;
                this.IsVesselConfigEPermitChecked = parameters.ContainsKey("IsVesselConfigEPermitChecked") ? Convert.ToBoolean(parameters["IsVesselConfigEPermitChecked"]) : false;
                if (parameters.ContainsKey("SelectedTask"))
                {
                    this.SelectedTask = parameters["SelectedTask"] as MOCTaskBreakDownDetailViewModel;
                    RaisePropertyChanged(() => SelectedTask);
                }
            }
        }


        /// <summary>
        /// An edit to the date marks the view model dirty, which CanSave reads, and refreshes the
        /// commands.
        /// </summary>
        private void OnCompletionDateChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnCompletionDescriptionChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Runs the five linked-list loaders at once; GetPermitList chooses between permits and
        /// e-permits.
        /// </summary>
        private async Task GetLists(CancellationToken token)
        {

            await Task.WhenAll(this.GetJSAList(token),
                this.GetRequisitionList(token), this.GetWorkOrderList(token), this.GetDefectList(token), this.GetPermitList(token));
        }
        /// <summary>
        /// Loads JSAs already linked to this task. The request names the task as source and the JSA
        /// job table as target, scoped to the vessel. Results are wrapped with the vessel id and
        /// name and appended, and the count changes only when something was added.
        /// </summary>
        private async Task GetJSAList(CancellationToken token)
        {
            this.AddIsBusy();

            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = VesselModuleAssociationType.JSA.GetKeyValue(),
                RelatedToName = VesselModuleAssociationTable.VesselJobJsa.GetKeyValue(),
                SourceId = this._mtdId,
                SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                VesselId = this._vesselId
            };

            List<LinkedJsaDetail> result = null;
            try
            {
                // With no task id nothing can be linked yet, so the call is skipped and result
                // stays null.
                if (!string.IsNullOrWhiteSpace(this._mtdId))
                {
                    result = await this.VMService.DataService.VesselJSAService.GetLinkedJsa(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            // The list is checked as well because Cleanup sets it to null, and Cleanup can run
            // while the call is awaited.
            if (result != null && result.Any() && this._jsaList != null)
            {
                this.JSAList.AddRange(result.Select(jsa => new LinkedJsaDetailViewModel(jsa, this.NavigationContext)
                {
                    VesselId = this._vesselId,
                    VesselName = this._vesselName
                }));
                UpdateJsaListCount();
            }

        }
        /// <summary>
        /// Loads requisitions linked to the task through the MOC service; each entry is given the
        /// vessel id. Empty, cancelled or missing results leave the list and count unchanged.
        /// </summary>
        private async Task GetRequisitionList(CancellationToken token)
        {
            this.AddIsBusy();

            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = VesselModuleAssociationType.PMRequisition.GetKeyValue(),
                RelatedToName = VesselModuleAssociationTable.VesselJob.GetKeyValue(),
                SourceId = this._mtdId,
                SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                VesselId = this._vesselId,
            };

            List<LinkedOrderRequisitionDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._mtdId))
                {
                    result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedOrdersForMOC(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if ((result != null) && result.Any() && this._requisitionList != null)
            {
                this.RequisitionList.AddRange(result.Select(order => new LinkedOrderRequisitionDetailViewModel(order, this.NavigationContext)
                {
                    VesselId = this._vesselId
                }));
                UpdateRequisitionListCount();
            }

        }
        /// <summary>
        /// Loads work orders linked to the task through the PMS service; results are appended and
        /// counted the same way as the other lists.
        /// </summary>
        private async Task GetWorkOrderList(CancellationToken token)
        {
            this.AddIsBusy();

            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = VesselModuleAssociationType.WorkOrder.GetKeyValue(),
                RelatedToName = VesselModuleAssociationTable.VesselPM.GetKeyValue(),
                SourceId = this._mtdId,
                SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                VesselId = this._vesselId
            };

            List<LinkedWorkOrderDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._mtdId))
                {
                    result = await this.VMService.DataService.VesselPMSService.GetLinkedWorkOrders(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any() && this._workOrderList != null)
            {
                this.WorkOrderList.AddRange(result.Select(wo => new LinkedWorkOrderDetailViewModel(wo, this.NavigationContext)));
                UpdateWorkOrderListCount();
            }
        }

        /// <summary>
        /// Loads defects linked to the task through the MOC service, tagging each with the vessel
        /// id.
        /// </summary>
        private async Task GetDefectList(CancellationToken token)
        {
            this.AddIsBusy();

            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = VesselModuleAssociationType.DefectManager.GetKeyValue(),
                RelatedToName = VesselModuleAssociationTable.Dwo.GetKeyValue(),
                SourceId = this._mtdId,
                SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                VesselId = this._vesselId
            };

            List<LinkedDefectWorkOrderDetail> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._mtdId))
                {
                    result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedDefectWorkOrdersForMOC(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any() && this._defectList != null)
            {
                this.DefectList.AddRange(result.Select(wo => new LinkedDefectWorkOrderDetailViewModel(wo, this.NavigationContext)
                {
                    VesselId = this._vesselId
                }));
                UpdateDefectListCount();
            }
        }
        /// <summary>
        /// Only one permit source is loaded, chosen by the vessel e-permit flag, which matches the
        /// single collection InitialisePermitList created.
        /// </summary>
        private async Task GetPermitList(CancellationToken token)
        {
            if (IsVesselConfigEPermitChecked)
            {
                await GetEPermitsListAsync(token);
            }
            else
            {
                await GetPermitsListAsync(token);
            }
        }
        /// <summary>
        /// Loads e-permits linked to the task. The service returns permit groups that each carry a
        /// SourceId, and only the group whose SourceId equals the task id is used. For example,
        /// groups for tasks "A" and "B" with _mtdId "B" add only B's e-permits.
        /// </summary>
        private async Task GetEPermitsListAsync(CancellationToken token)
        {
            this.AddIsBusy();
            // Makes sure EPermits exists before results are appended.
            this.InitialisePermitList();
            var request = new LinkedModuleDetailRequest
            {
                AssociationTypeId = VesselModuleAssociationType.EPermit.GetKeyValue(),
                RelatedToName = VesselModuleAssociationTable.VesEformPermitLog.GetKeyValue(),
                SourceId = this._mtdId,
                SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                VesselId = this._vesselId
            };

            List<EvraTo.Framework.Common.DataServiceContracts.Custom.ManagementOfChange.LinkedPermitDetails> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._mtdId))
                {
                    result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedPermits(request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Nothing is added when the response has no group for this task or that group has no
            // e-permits.
            if (result != null && result.Any() &&
                result.FirstOrDefault(x => x.SourceId == this._mtdId) != null &&
                result.FirstOrDefault(x => x.SourceId == this._mtdId).EPermits != null &&
                result.FirstOrDefault(x => x.SourceId == this._mtdId).EPermits.Any())
            {
                this.EPermits.AddRange(result.FirstOrDefault(x => x.SourceId == this._mtdId).EPermits.Select(x => new LinkedEPermitDetailResponseViewModel(x, this.NavigationContext)
                {
                    VesselId = this._vesselId
                }));
                UpdateEPermitListCount();
            }
        }
        /// <summary>
        /// Loads task permits. _permitList is not null-checked: this path runs only when the
        /// e-permit flag is off, which is exactly when InitialisePermitList creates it.
        /// </summary>
        private async Task GetPermitsListAsync(CancellationToken token)
        {
            this.AddIsBusy();
            List<MOCTaskPermit> result = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._mtdId))
                {
                    result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocTaskPermits(this._mtdId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                // Each permit reports its own edits through RaiseExternalCommandChanges, so Save
                // can become enabled.
                this._permitList.AddRange(result.Select(permit => new MOCTaskPermitViewModel(permit, this.NavigationContext)
                {
                    RaiseExternalCommandChanges = this.RaiseCommandChanges
                }));
                UpdatePermitListCount();
            }
        }

        /// <summary>
        /// Permits flagged IsFromJSA cannot be edited here.
        /// </summary>
        private bool CanEditPermit()
        {
            return this._selectedPermit != null && !this._selectedPermit.IsFromJSA;
        }

        /// <summary>
        /// Opens the add/edit permit view, passing this view model's ID as ParentId together with
        /// the selected permit.
        /// </summary>
        private void EditPermit()
        {
            var dict = new Dictionary<string, object>()
            {
                    { "ParentId" , ID },
                    { "SelectedPermit" , this._selectedPermit }
            };
            this.VMService.ModuleNavigationService.ManagementOfChange.NavigateAddEditTaskPermitView(this.NavigationContext, dict);
        }

        #endregion Overrides

        /// <summary>
        /// Subscribes to results from the link dialogs. Each token joins this.ID, which the link
        /// methods also pass to the dialogs as ParentId, with a suffix for the link type. Cleanup
        /// unregisters the same five pairs.
        /// </summary>
        private void RegisterMessengers()
        {
            Messenger.Default.Register<JsaJobDetailResponseViewModel>(this, this.ID + "LinkJSA", this.OnJSALinked);
            Messenger.Default.Register<List<DefectWorkBasketResponseViewModel>>(this, this.ID + "LinkDefect", this.OnDefectLinked);
            Messenger.Default.Register<List<VesselOrderSearchResponseViewModel>>(this, this.ID + "LinkRequisition", this.OnRequisitionLinked);
            Messenger.Default.Register<List<WorkBasketDetailResponse>>(this, this.ID + "LinkWorkOrders", this.OnWorkOrderLinked);
            Messenger.Default.Register<List<VesselEPermitResponse>>(this, this.ID + "LinkEPermit", this.OnEPermitLinked);
        }

        /// <summary>
        /// Builds the permit list for the completion request. Returns null in e-permit mode or when
        /// every permit came from a JSA. Every permit, JSA ones included, first receives the
        /// current vessel id, and then only the non-JSA entities are returned; three permits with
        /// one IsFromJSA give two entities.
        /// </summary>
        public List<MOCTaskPermit> GetPermits()
        {
            if (!this.IsVesselConfigEPermitChecked && _permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                this._permitList.ToList().ForEach(permit => permit.VesId = this._vesselId);
                return this._permitList.Where(permit => !permit.IsFromJSA).Select(permit => permit.Entity).ToList();
            }
            return null;
        }

        /// <summary>
        /// Collects association changes for the request. From each list only entries without a
        /// VmaId (newly linked) or flagged IsDeleted (saved, then unlinked) are taken, so untouched
        /// saved links are left out. Each detail names the association type, target table and
        /// related id, with the task as source and the vessel as scope.
        /// </summary>
        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            List<VesModuleAssociationDetail> linkingDetails = new List<VesModuleAssociationDetail>();

            if (this._jsaList != null && this._jsaList.Any())
            {
                linkingDetails.AddRange(this._jsaList.Where(jsa => string.IsNullOrWhiteSpace(jsa.VmaId) || jsa.IsDeleted).Select(jsa => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.JSA.GetKeyValue(),
                    RelatedId = jsa.JsaId,
                    RelatedTo = VesselModuleAssociationTable.VesselJobJsa.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                    VesId = this._vesselId,
                    SourceId = this._mtdId,
                    VmaId = jsa.VmaId,
                    IsDeleted = jsa.IsDeleted
                }));
            }
            if (this._defectList != null && this._defectList.Any())
            {
                linkingDetails.AddRange(this._defectList.Where(jsa => string.IsNullOrWhiteSpace(jsa.VmaId) || jsa.IsDeleted).Select(defect => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.DefectManager.GetKeyValue(),
                    RelatedId = defect.DefectId,
                    RelatedTo = VesselModuleAssociationTable.Dwo.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                    VesId = this._vesselId,
                    SourceId = this._mtdId,
                    VmaId = defect.VmaId,
                    IsDeleted = defect.IsDeleted
                }));
            }
            if (this._requisitionList != null && this._requisitionList.Any())
            {
                // Requisition links also carry the company id and order number.
                linkingDetails.AddRange(this._requisitionList.Where(jsa => string.IsNullOrWhiteSpace(jsa.VmaId) || jsa.IsDeleted).Select(order => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.PMRequisition.GetKeyValue(),
                    RelatedId = order.OrderId,
                    RelatedTo = VesselModuleAssociationTable.VesselJob.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                    VesId = this._vesselId,
                    CoyId = order.CoyId,
                    OrderNo = order.OrderNumber,
                    SourceId = this._mtdId,
                    VmaId = order.VmaId,
                    IsDeleted = order.IsDeleted
                }));
            }
            if (this._workOrderList != null && this._workOrderList.Any())
            {
                linkingDetails.AddRange(this._workOrderList.Where(jsa => string.IsNullOrWhiteSpace(jsa.VmaId) || jsa.IsDeleted).Select(order => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.WorkOrder.GetKeyValue(),
                    RelatedId = order.WorkOrderId,
                    RelatedTo = VesselModuleAssociationTable.VesselPM.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                    VesId = this._vesselId,
                    SourceId = this._mtdId,
                    VmaId = order.VmaId,
                    IsDeleted = order.IsDeleted
                }));
            }
            // E-permits are added only in e-permit mode, and permits copied from a JSA are
            // excluded.
            if (this._isVesselConfigEPermitChecked && this._ePermits != null && this._ePermits.Any(x => !x.IsFromJSA))
            {
                linkingDetails.AddRange(this._ePermits.Where(x => !x.IsFromJSA && (string.IsNullOrWhiteSpace(x.VmaId) || x.IsDeleted)).Select(ePermit => new VesModuleAssociationDetail
                {
                    AssociationTypeId = VesselModuleAssociationType.EPermit.GetKeyValue(),
                    RelatedId = ePermit.EphId,
                    RelatedTo = VesselModuleAssociationTable.VesEformPermitLog.GetKeyValue(),
                    SourceName = VesselModuleAssociationTable.MocTask.GetKeyValue(),
                    VesId = this._vesselId,
                    SourceId = this._mtdId,
                    VmaId = ePermit.VmaId,
                    IsDeleted = ePermit.IsDeleted
                }));
            }

            // Reconciles with the associations already on the selected task's entity. Each one
            // whose VmaId matches none of the collected details is flagged deleted on that entity
            // object and appended. This runs only when at least one change was collected and the
            // task holds linking details. For example, if the entity holds V1 and V2 and the
            // collected details contain V1 flagged deleted, V2 is flagged and appended as well.
            if (linkingDetails != null && linkingDetails.Any() && this.SelectedTask != null &&
                this.SelectedTask.Entity != null && this.SelectedTask.Entity.TaskLinkingDetails != null
                && this.SelectedTask.Entity.TaskLinkingDetails.Any())
            {
                this.SelectedTask.Entity.TaskLinkingDetails.ToList().ForEach(x =>
                {
                    if (linkingDetails != null && !linkingDetails.Any(y => y.VmaId == x.VmaId))
                    {
                        x.IsDeleted = true;
                        linkingDetails.Add(x);
                    }
                });
            }



            return linkingDetails;
        }

        #region Message Handlers

        /// <summary>
        /// Turns requisitions chosen in the link dialog into linked entries without a VmaId, so
        /// they count as new links when saved. A null purchase order type defaults to
        /// OrderRequisition. Marks the form dirty and updates the count.
        /// </summary>
        private void OnRequisitionLinked(List<VesselOrderSearchResponseViewModel> requisitions)
        {
            if (this._requisitionList != null && requisitions != null && requisitions.Any())
            {
                this._requisitionList.AddRange(requisitions.Select(req => new LinkedOrderRequisitionDetailViewModel(new LinkedOrderRequisitionDetail
                {
                    CoyId = req.CoyId,
                    Department = req.DepartmentName,
                    DepartmentShortCode = req.DepartmentName,
                    ExpectedDeliveryDate = req.ExpectDeliveryDate,
                    ExpectedPort = req.ExpectedDeliveryPort,
                    OrderDate = req.OrderDate,
                    OrderId = req.OrdId,
                    OrderNumber = req.OrderNumber,
                    OrderTitle = req.OrderName,
                    OrderType = req.PurchaseOrderType == null ? PurchaseOrderType.OrderRequisition : (PurchaseOrderType)req.PurchaseOrderType,
                    PgrId = req.SystemAreaId,
                    PtrId = req.ComponentId,
                    RequestedDate = req.RequestedDate,
                    Status = req.PurchaseOrderStatus
                }, this.NavigationContext)
                {
                    VesselId = req.VesselId
                }));
                this.AddIsDirty();
                RaiseCommandChanges();
                UpdateRequisitionListCount();
            }
        }


        /// <summary>
        /// Turns work orders chosen in the link dialog into new linked entries and marks the form
        /// dirty.
        /// </summary>
        private void OnWorkOrderLinked(List<WorkBasketDetailResponse> workOrders)
        {
            if (workOrders != null && workOrders.Any() && this._workOrderList != null)
            {
                // The frequency text is parsed for the interval: "30" gives 30, while empty or
                // non-numeric text gives null.
                this._workOrderList.AddRange(workOrders.Select(wo => new LinkedWorkOrderDetailViewModel(new LinkedWorkOrderDetail
                {
                    ComponentName = wo.ComponentName,
                    DueDate = wo.DueDate,
                    DwoId = wo.DwoId,
                    IndicationTypeId = wo.WorkOrderIndicationTypeId,
                    IntervalTypeId = wo.JobIntervalTypeId,
                    IntervalTypeShortCode = wo.FrequencyTypeShortCode,
                    IntervalValue = int.TryParse(wo.Frequency, out var frequency) ? frequency : (int?)null,
                    JobId = wo.JobId,
                    JobTypeDescription = wo.JobTypeDescription,
                    JobTypeId = wo.JobTypeId,
                    ParentPtrId = wo.ParentPtrId,
                    PgrId = wo.SystemAreaId,
                    PstId = wo.ScheduleTaskId,
                    PtrId = wo.ComponentId,
                    RescheduleCount = wo.RescheduleCount,
                    ResponsibilityRankDescription = wo.ResponsibleRankDescription,
                    ResponsibilityRankShortCode = wo.ResponsibleRankShortCode,
                    StatusDescription = wo.WorkOrderStatusDescription,
                    StatusId = wo.WorkOrderStatusId,
                    WorkOrderId = wo.WorkOrderId,
                    JobTypeShortCode = wo.Type,
                    WorkOrderName = wo.JobName,
                    IntervalTypeDescription = wo.FrequencyType,
                    StatusShortCode = wo.Status
                }, this.NavigationContext)
                {
                    JsaPermitRequired = wo.JsaPermitRequired,
                    MappedJsaId = wo.MappedJsaId,
                    JsaRequired = wo.JsaRequired,
                    RescheduleType = wo.RescheduleType
                }).ToList());
                // SetDetails runs on every entry in the list, including entries that were already
                // there.
                this._workOrderList.ToList().ForEach(wo => wo.SetDetails());
                this.AddIsDirty();
                RaiseCommandChanges();
                UpdateWorkOrderListCount();
            }
        }


        /// <summary>
        /// Turns defects chosen in the link dialog into new linked entries with no VmaId and marks
        /// the form dirty.
        /// </summary>
        private void OnDefectLinked(List<DefectWorkBasketResponseViewModel> defects)
        {
            if (this._defectList != null)
            {
                this.DefectList.AddRange(defects.Select(defect => new LinkedDefectWorkOrderDetailViewModel(new LinkedDefectWorkOrderDetail
                {
                    CurrentDueDate = defect.Entity.EstimatedCompleteDate,
                    DateCompleted = defect.Entity.ActualCompleteDate,
                    DefectId = defect.Entity.DwoId,
                    DefectNo = defect.Entity.DefectNumber,
                    DefectStatus = defect.Status,
                    DefectTitle = defect.Entity.DefectName,
                    LinkedRequisitionCount = defect.Entity.RequisitionCount,
                    PlannedFor = defect.Entity.SiteTypeDescription,
                    RescheduleCount = defect.Entity.RescheduleCount
                }, this.NavigationContext)
                {
                    // A null IsCritical on the source defect becomes false.
                    IsCritical = defect.Entity.IsCritical.HasValue ? defect.Entity.IsCritical.Value : false,
                    DefectStatusDescription = defect.StatusDescription,
                    DefectStatusId = defect.StatusId
                }));
                this.AddIsDirty();
                RaiseCommandChanges();
                UpdateDefectListCount();
            }
        }

        private void OnSelectedDefectChanged()
        {
            RaiseCommandChanges();
        }

        private void OnSelectedRequisitionChanged()
        {
            RaiseCommandChanges();
        }

        private void OnSelectedWorkOrderChanged()
        {
            RaiseCommandChanges();

        }

        private void OnSelectedPermitChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Decides whether Unlink is available from the visible tab, checking JSA, permits,
        /// defects, work orders and requisitions in that order, and returns false when none is
        /// visible. For permits it checks the e-permit or the classic selection according to the
        /// vessel flag, and permits copied from a JSA cannot be unlinked on their own.
        /// </summary>
        private bool CanUnlink()
        {
            if (this.IsJSAVisible)
            {
                return this._selectedJSA != null;
            }
            else if (this.IsPermitsVisible)
            {
                return this._isVesselConfigEPermitChecked ?
                     this._selectedEPermit != null && !this._selectedEPermit.IsFromJSA : this._selectedPermit != null && !this._selectedPermit.IsFromJSA;
            }
            else if (this.IsDefectManagerVisible)
            {
                return this._selectedDefect != null;
            }
            else if (this.IsWorkOrderVisible)
            {
                return this._selectedWorkOrder != null;
            }
            else if (this._isRequisitionVisible)
            {
                return this._selectedRequisition != null;
            }
            return false;
        }

        /// <summary>
        /// Only asks for confirmation; the change itself happens in OnUnlinkConfirmationClosed.
        /// </summary>
        private void Unlink()
        {
            this.VMService.DialogService.Confirm(GetUnlinkConfirmationDialog());
        }

        private DialogParameters GetUnlinkConfirmationDialog()
        {
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = this.OnUnlinkConfirmationClosed,
                Content = this.GetConfirmationContent(),
                OkButtonContent = "Yes"
            };
        }

        /// <summary>
        /// The message follows the visible tab; the result is empty when none is visible.
        /// </summary>
        private string GetConfirmationContent()
        {
            if (this.IsJSAVisible)
            {
                return "Are you sure you want to unlink selected JSA?";
            }
            else if (this.IsPermitsVisible)
            {
                return "Are you sure you want to unlink selected permit?";
            }
            else if (this.IsDefectManagerVisible)
            {
                return "Are you sure you want to unlink selected defect?";
            }
            else if (this.IsRequisitionVisible)
            {
                return "Are you sure you want to unlink selected order?";
            }
            else if (this.IsWorkOrderVisible)
            {
                return "Are you sure you want to unlink selected work order?";
            }
            return string.Empty;
        }
        /// <summary>
        /// Applies an unlink once the user confirms; null (dialog dismissed) or false does nothing.
        /// For each link type, a saved entry is only flagged IsDeleted so GetLinkingDetails sends
        /// its removal, while an unsaved entry is cleaned up and removed from the list. Unlinking a
        /// JSA also removes the permits or e-permits copied from it, matched on JjdId.
        /// </summary>
        private void OnUnlinkConfirmationClosed(bool? shouldUnlink)
        {
            if (shouldUnlink == true)
            {
                if (this.IsJSAVisible && this._jsaList != null && this._selectedJSA != null)
                {
                    if (this._selectedJSA.PermitsList != null && this._permitList != null && this._permitList.Any(p => p.IsFromJSA))
                    {
                        // JSA-derived permits are removed from the list outright, not flagged,
                        // whether or not they were saved.
                        var permits = this._permitList.Where(p => p.IsFromJSA && this._selectedJSA.JsaId == p.JjdId).ToList();
                        if (permits != null)
                        {
                            this._permitList.RemoveRange(permits);
                        }
                    }
                    else if (this.IsVesselConfigEPermitChecked && this._selectedJSA.LinkedEPermits != null && this._ePermits != null &&
                        this._ePermits.Any(e => e.IsFromJSA))
                    {
                        var ePermits = this._ePermits.Where(e => e.IsFromJSA && e.JjdId == this._selectedJSA.JsaId).ToList();
                        if (ePermits != null && ePermits.Any())
                        {
                            this._ePermits.RemoveRange(ePermits);
                        }
                    }

                    // A VmaId means the association already exists on the server, so it has to
                    // stay in the list for its deletion to be sent.
                    if (!string.IsNullOrWhiteSpace(this._selectedJSA.VmaId))
                    {
                        this._selectedJSA.IsDeleted = true;
                    }
                    else
                    {
                        this._selectedJSA.Cleanup();
                        this._jsaList.Remove(this._selectedJSA);
                    }
                    UpdateJsaListCount();
                    UpdatePermitListCount();
                    UpdateEPermitListCount();
                }
                if (this.IsPermitsVisible)
                {
                    if (!this.IsVesselConfigEPermitChecked && this._permitList != null && this._permitList.Any() && this._selectedPermit != null)
                    {

                        // For task permits the saved marker is MtpId rather than VmaId.
                        if (!string.IsNullOrWhiteSpace(this._selectedPermit.MtpId))
                        {
                            this._selectedPermit.IsDeleted = true;
                        }
                        else
                        {
                            this._selectedPermit.Cleanup();
                            this._permitList.Remove(this._selectedPermit);
                        }
                        UpdatePermitListCount();
                    }
                    else if (this._isVesselConfigEPermitChecked && this._ePermits != null && this._ePermits.Any() && this._selectedEPermit != null)
                    {

                        if (!string.IsNullOrWhiteSpace(this._selectedEPermit.VmaId))
                        {
                            this._selectedEPermit.IsDeleted = true;
                        }
                        else
                        {
                            this._selectedEPermit.Cleanup();
                            this._ePermits.Remove(this._selectedEPermit);
                        }
                        UpdateEPermitListCount();
                    }
                }
                if (this.IsDefectManagerVisible && this._defectList != null && this._selectedDefect != null)
                {

                    if (!string.IsNullOrWhiteSpace(this._selectedDefect.VmaId))
                    {
                        this._selectedDefect.IsDeleted = true;
                    }
                    else
                    {
                        this._selectedDefect.Cleanup();
                        this._defectList.Remove(this._selectedDefect);
                    }
                    UpdateDefectListCount();
                }
                if (this.IsWorkOrderVisible && this._workOrderList != null && this._selectedWorkOrder != null)
                {

                    if (!string.IsNullOrWhiteSpace(this._selectedWorkOrder.VmaId))
                    {
                        this._selectedWorkOrder.IsDeleted = true;
                    }
                    else
                    {
                        this._selectedWorkOrder.Cleanup();
                        this._workOrderList.Remove(this._selectedWorkOrder);
                    }
                    UpdateWorkOrderListCount();
                }
                if (this.IsRequisitionVisible && this._requisitionList != null && this._selectedRequisition != null)
                {

                    if (!string.IsNullOrWhiteSpace(this._selectedRequisition.VmaId))
                    {
                        this._selectedRequisition.IsDeleted = true;
                    }
                    else
                    {
                        this._selectedRequisition.Cleanup();
                        this._requisitionList.Remove(this._selectedRequisition);
                    }
                    UpdateRequisitionListCount();
                }

                // The form is marked dirty after any confirmed unlink, even when nothing matched.
                this.AddIsDirty();
                RaiseCommandChanges();
            }
        }


        /// <summary>
        /// Counts entries not flagged deleted: three JSAs with one soft-deleted give 2, and a null
        /// or empty list gives 0.
        /// </summary>
        private void UpdateJsaListCount()
        {
            if (this.JSAList != null && this.JSAList.Any(x => !x.IsDeleted))
            {
                this.JsaListCount = this.JSAList.Count(x => !x.IsDeleted);
            }
            else { this.JsaListCount = 0; }
        }
        private void UpdateDefectListCount()
        {
            if (this.DefectList != null && this.DefectList.Any(x => !x.IsDeleted))
            {
                this.DefectListCount = this.DefectList.Count(x => !x.IsDeleted);
            }
            else { this.DefectListCount = 0; }
        }
        private void UpdateWorkOrderListCount()
        {
            if (this.WorkOrderList != null && this.WorkOrderList.Any(x => !x.IsDeleted))
            {
                this.WorkOrderListCount = this.WorkOrderList.Count(x => !x.IsDeleted);
            }
            else { this.WorkOrderListCount = 0; }
        }
        private void UpdateRequisitionListCount()
        {
            if (this.RequisitionList != null && this.RequisitionList.Any(x => !x.IsDeleted))
            {
                this.RequisitionListCount = this.RequisitionList.Count(x => !x.IsDeleted);
            }
            else { this.RequisitionListCount = 0; }
        }
        private void UpdatePermitListCount()
        {
            if (this.PermitList != null && this.PermitList.Any(x => !x.IsDeleted))
            {
                this.PermitListCount = this.PermitList.Count(x => !x.IsDeleted);
            }
            else { this.PermitListCount = 0; }
        }
        private void UpdateEPermitListCount()
        {
            if (this.EPermits != null && this.EPermits.Any(x => !x.IsDeleted))
            {
                this.EPermitListCount = this.EPermits.Count(x => !x.IsDeleted);
            }
            else { this.EPermitListCount = 0; }
        }
        /// <summary>
        /// Adds a JSA chosen in the link dialog as a new link and copies its permits: classic
        /// permits when the e-permit flag is off, or its linked e-permits when it is on. Every
        /// copied permit gets the JSA's job id as JjdId, which is how unlinking the JSA later finds
        /// and removes them.
        /// </summary>
        private void OnJSALinked(JsaJobDetailResponseViewModel jsa)
        {
            if (this._jsaList != null && jsa != null && jsa.Entity != null)
            {
                this.JSAList.Add(new LinkedJsaDetailViewModel(new LinkedJsaDetail
                {
                    JsaId = jsa.Entity.JobId,
                    JobName = jsa.Entity.JobName,
                    ReferenceNumber = jsa.Entity.RefNumber.ToString(),
                    Status = jsa.Entity.Status,
                    SystemArea = jsa.Entity.JobType,
                    JobDetail = jsa.Entity.JobDetail,
                    EstimatedEndDate = jsa.Entity.EstimatedEndDate,
                    ProposedStartDate = jsa.Entity.EstimatedStartDate,
                    Responsibility = jsa.FullName,
                    StatusId = jsa.StatusId,
                    UpdatedSite = jsa.UpdatedSite,
                    JsaPermitList = jsa.Entity.JsaPermitList == null ? null : jsa.Entity.JsaPermitList.ToList(),
                    LinkedEPermits = jsa.Entity.LinkedEPermits == null ? null : jsa.Entity.LinkedEPermits.ToList()
                }, this.NavigationContext)
                {
                    VesselName = this._vesselName,
                    VesselId = this._vesselId,
                });
                if (!IsVesselConfigEPermitChecked && jsa.Entity.JsaPermitList != null &&
                    jsa.Entity.JsaPermitList.Any() &&
                    this._permitList != null)
                {
                    // MtpId is taken from the JSA permit's JslId, and a missing request date
                    // becomes the default DateTime through GetValueOrDefault.
                    this._permitList.AddRange(jsa.Entity.JsaPermitList.Select(permit => new MOCTaskPermitViewModel(new MOCTaskPermit
                    {
                        IsDeleted = permit.IsDeleted,
                        PermitDescription = permit.Other,
                        PermitNumber = permit.PermitNumber,
                        PermitType = permit.AttributeName,
                        RequestDate = permit.PermitRequestDateTime.GetValueOrDefault(),
                        ValidFromDate = permit.ValidityFromDateTime,
                        ValidToDate = permit.ValidityToDateTime,
                        MtpId = permit.JslId,
                        JjdId = jsa.Entity.JobId
                    }, this.NavigationContext)
                    {
                        RaiseExternalCommandChanges = this.RaiseCommandChanges
                    }));

                    UpdatePermitListCount();
                }
                else if (IsVesselConfigEPermitChecked && jsa.Entity.LinkedEPermits != null && jsa.Entity.LinkedEPermits.Any() &&
                    this._ePermits != null)
                {
                    this._ePermits.AddRange(jsa.Entity.LinkedEPermits.Select(x => new LinkedEPermitDetailResponseViewModel(new LinkedEPermitDetailResponse
                    {
                        EphId = x.EphId,
                        EpmId = x.EpmId,
                        VesselId = x.VesselId,
                        FormName = x.FormName,
                        PermitNo = x.PermitNo,
                        PermitFromDate = x.PermitFromDate,
                        PermitToDate = x.PermitToDate,
                        Version = x.Version,
                        IsDeleted = x.IsDeleted,
                        MlaIdStatus = x.MlaIdStatus,
                        StatusName = x.StatusName,
                        StatusColor = x.StatusColor,
                        VlkIdAttribute = x.VlkIdAttribute,
                        ReportDate = x.ReportDate,
                        ReportedBy = x.ReportedBy,
                        WorkLocationName = x.WorkLocationName,
                        JjdId = jsa.Entity.JobId
                    }, this.NavigationContext)
                    {
                    }));

                    UpdateEPermitListCount();
                }
                this.AddIsDirty();
                RaiseCommandChanges();
                UpdateJsaListCount();
            }

        }

        #region Initialise Collection
        /// <summary>
        /// Collections are created only when missing, so a repeated RefreshAsync keeps the entries
        /// already present.
        /// </summary>
        private void InitialiseJSAList()
        {
            if (this._jsaList == null)
            {
                this.JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(this.NavigationContext);
            }
        }

        /// <summary>
        /// Creates only the permit collection that matches the e-permit flag, so the flag must be
        /// set before this runs. The classic collection refreshes commands through ExternalChanges.
        /// </summary>
        private void InitialisePermitList()
        {
            if (!this._isVesselConfigEPermitChecked && this._permitList == null)
            {
                this.PermitList = new TaskBreakDownPermitCollectionViewModel(this.NavigationContext)
                {
                    ExternalChanges = this.RaiseCommandChanges
                };
            }
            else if (this._isVesselConfigEPermitChecked && this._ePermits == null)
            {
                this.EPermits = new SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel>(this.NavigationContext);
            }
        }
        private void InitialiseDefectList()
        {
            if (this._defectList == null)
            {
                this.DefectList = new SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel>(this.NavigationContext);
            }
        }
        private void InitialiseRequisitionList()
        {
            if (this._requisitionList == null)
            {
                this.RequisitionList = new SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel>(this.NavigationContext);
            }
        }
        private void InitialiseWorkOrderList()
        {
            if (this._workOrderList == null)
            {
                this.WorkOrderList = new SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel>(this.NavigationContext);
            }
        }
        private void InitialiseCheckList()
        {
            if (this._checkList == null)
            {
                this.CheckList = new SpecialisedObservableCollection<MocTaskDocumentChecklistViewModel>(this.NavigationContext);
            }
        }

        #endregion



        /// <summary>
        /// Copies the ids and vessel name from a TaskDetailsData; a null argument leaves the fields
        /// unchanged.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                this._modId = parameter.ModId;
                this._vesselId = parameter.VesselId;
                this._vesselName = parameter.VesselName;
            }
        }

        #region ToggleLinks
        /// <summary>
        /// Sets exactly one visibility flag when linkType is one of the five types, then refreshes
        /// commands because Unlink availability depends on the visible tab.
        /// </summary>
        private void ToggleLinks(TaskLinkType linkType)
        {
            this.IsJSAVisible = linkType == TaskLinkType.JSA;
            this.IsDefectManagerVisible = linkType == TaskLinkType.DefectManager;
            this.IsPermitsVisible = linkType == TaskLinkType.Permits;
            this.IsRequisitionVisible = linkType == TaskLinkType.Requisition;
            this.IsWorkOrderVisible = linkType == TaskLinkType.WorkOrder;
            this.RaiseCommandChanges();
        }
        #endregion ToggleLinks

        private bool CanLink()
        {
            return true;
        }

        /// <summary>
        /// Runs the link action of the visible tab. For permits it adds task permits in place, or
        /// it opens the e-permit picker when the vessel flag is on.
        /// </summary>
        private void Link()
        {
            if (this.IsJSAVisible)
            {
                this.LinkJSA();
            }
            else if (this.IsPermitsVisible)
            {
                if (!this.IsVesselConfigEPermitChecked)
                {
                    this.LinkPermit();
                }
                else
                {
                    this.LinkEPermit();
                }
            }
            else if (this.IsDefectManagerVisible)
            {
                this.LinkDefect();
            }
            else if (this.IsWorkOrderVisible)
            {
                this.LinkedWorkOrder();

            }
            else if (this.IsRequisitionVisible)
            {
                this.LinkRequisition();
            }
        }
        /// <summary>
        /// Opens the e-permit picker with multi-select on and five default statuses preselected. It
        /// passes the ids of linked e-permits that are not flagged deleted, or null when there are
        /// none. The chosen permits come back through the LinkEPermit message.
        /// </summary>
        private void LinkEPermit()
        {
            List<string> linkedPermitIds = null;
            if (this.EPermits != null && this.EPermits.Any())
            {
                linkedPermitIds = this.EPermits.Where(x => !x.IsDeleted).Select(x => x.EphId).ToList();
            }
            var parameter = new LinkEPermitNavigationParameter
            {
                VesselId = this._vesselId,
                LinkedPermitIds = linkedPermitIds,
                IsMultiSelectPermits = true,
                ParentId = this.ID,
                IsCheckModuleAssociationAlreadyExists = false,
                DefaultStatusIdsToBeSelected = new List<string>
                {
                   VesEPermitStatus.InProgress.GetKeyValue(),
                   VesEPermitStatus.Pending.GetKeyValue(),
                   VesEPermitStatus.Permitted.GetKeyValue(),
                   VesEPermitStatus.Waiting.GetKeyValue(),
                   VesEPermitStatus.Expired.GetKeyValue()
                }
            };
            this.VMService.ModuleNavigationService.Common.NavigateToLinkVesselEPermitView(this.NavigationContext, parameter);
        }
        private void LinkJSA()
        {
            this.VMService.ModuleNavigationService.Common.NavigateLinkJSADialog(this.NavigationContext, this.GetJSAParameters());
        }
        /// <summary>
        /// Task permits are added in place rather than through a dialog. When a task was passed in,
        /// its start and estimated completion dates are handed to the collection first.
        /// </summary>
        private void LinkPermit()
        {
            if (this._permitList != null)
            {
                if (this.SelectedTask != null)
                {
                    this.PermitList.SetTaskDates(SelectedTask.StartDateTime, SelectedTask.EstCompletionDateTime);
                }
                this._permitList.AddPermits();
            }
        }
        private void LinkedWorkOrder()
        {
            this.VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(this.NavigationContext, this.GetWorkOrderParameters());
        }

        private void LinkDefect()
        {
            this.VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(this.NavigationContext, this.GetDefectParameters());

        }

        private void LinkRequisition()
        {
            this.VMService.ModuleNavigationService.Common.NavigateLinkVesselRequisitionDialog(this.NavigationContext, this.GetRequisitionParameters());
        }

        /// <summary>
        /// ParentId ties the dialog's reply to this instance's message token. DefectIds lists the
        /// linked defects not flagged deleted, or is null when the list is empty.
        /// </summary>
        private Dictionary<string, object> GetDefectParameters()
        {
            return new Dictionary<string, object>
            {
                    { "ParentId" , this.ID },
                    { "VesselId" , this._vesselId },
                    { "VesselName" , this._vesselName },
                    { "DefectIds" , (this._defectList != null && this._defectList.Any()) ?  this._defectList.Where(x=>!x.IsDeleted).Select(defect => defect.DefectId).ToList() : null}
            };
        }

        /// <summary>
        /// Same shape as the defect parameters, listing the order ids of linked requisitions that
        /// are not flagged deleted.
        /// </summary>
        private Dictionary<string, object> GetRequisitionParameters()
        {
            return new Dictionary<string, object>
            {
                    { "ParentId" , this.ID },
                    { "VesselId" , this._vesselId },
                    { "VesselName" , this._vesselName },
                    { "LinkedRequisition" , (_requisitionList != null && _requisitionList.Any()) ?  this._requisitionList.Where(x=>!x.IsDeleted).Select(order => order.OrderId).ToList() : null}
            };
        }

        /// <summary>
        /// Same shape again, listing the ids of linked work orders that are not flagged deleted.
        /// </summary>
        private Dictionary<string, object> GetWorkOrderParameters()
        {
            return new Dictionary<string, object>
            {
                    { "ParentId" , this.ID },
                    { "VesselId" , this._vesselId },
                    { "VesselName" , this._vesselName },
                    { "LinkedWorkOrders" , (_workOrderList != null && _workOrderList.Any()) ?  this._workOrderList.Where(x=>!x.IsDeleted).Select(order => order.WorkOrderId).ToList() : null}
            };
        }

        /// <summary>
        /// The JSA picker offers eight statuses, with every other status disabled, and receives the
        /// ids of JSAs already linked.
        /// </summary>
        private JSANavigationParameter GetJSAParameters()
        {
            List<string> statusIds = new List<string> { JSAStatus.Planned.GetKeyValue(), JSAStatus.Draft.GetKeyValue(),
                                                          JSAStatus.OnHold.GetKeyValue(),JSAStatus.Pending.GetKeyValue(),
                                                          JSAStatus.ON.GetKeyValue(), JSAStatus.OFF.GetKeyValue(), JSAStatus.InProgress.GetKeyValue(), JSAStatus.Expired.GetKeyValue()};
            var parameters = new JSANavigationParameter
            {
                vesselId = this._vesselId,
                vesselName = this._vesselName,
                ParentId = ID,
                LinkedJsaIds = GetLinkdJsaIds(),
                StatusIds = statusIds,
                IsDisableUnSelectedStatus = true
            };
            return parameters;
        }

        /// <summary>
        /// Ids of linked JSAs not flagged deleted; null when the list is missing or empty.
        /// </summary>
        private List<string> GetLinkdJsaIds()
        {

            return (this._jsaList != null && this._jsaList.Any()) ? this._jsaList.Where(x => !x.IsDeleted).Select(jsa => jsa.JsaId).ToList() : null;
        }

        private void OnSelectedJSAChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Loads the "completed by" options. CompletedList is replaced with an empty list first, so
        /// a repeated refresh does not duplicate entries and a failed or cancelled call leaves it
        /// empty. Entries are ordered by MoaId, and the description fills both the short and the
        /// long text.
        /// </summary>
        private async Task GetMOCAttributLookup(CancellationToken token)
        {
            this.AddIsBusy();
            this.CompletedList = new List<Lookup>();
            List<MOCAttributeLookup> result = null;
            try
            {
                result = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMOCAttributeLookup(new List<MOCAttributeLookupType>() { MOCAttributeLookupType.CompletedBy }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                result.OrderBy(x => x.MoaId).ToList().ForEach(x => this.CompletedList.Add(new Lookup()
                {
                    Description = x.MoaDescription,
                    Identifier = x.MoaId,
                    LongDescription = x.MoaDescription,
                    LookupCode = x.MoaLookupCode
                }));
            }
        }

        /// <summary>
        /// Loads the session user and copies its display name into UserName. A cancelled call
        /// leaves User and UserName as they were.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                this.User = await this.VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (this.User != null)
            {
                this.UserName = this._user?.UserDisplayName;
            }
        }
        #endregion Message Handlers

        /// <summary>
        /// Save is enabled when any of these is dirty: the view model itself, the permit collection
        /// or any permit, the attachment collection or any attachment, or any checklist item. Link
        /// and unlink changes reach this through the view model's IsDirty, which their handlers
        /// set.
        /// </summary>
        private bool CanSave()
        {
            return this.IsDirty || (this._permitList != null && (this._permitList.IsDirty || this._permitList.Any(check => check.IsDirty)))
                || (this._attachments != null && (this._attachments.IsDirty || this._attachments.Any(attachment => attachment.IsDirty))) ||
                (this._checkList != null && this._checkList.Any(check => check.IsDirty));
        }

        /// <summary>
        /// Starts the save without awaiting it; nothing is sent when validation fails.
        /// </summary>
        private void Save()
        {
            if (this.CheckIsValid())
            {
                var task = this.SaveAsync();
            }
        }

        /// <summary>
        /// Runs the registered validations and then, if any checklist item is required, checks that
        /// every required document type has an attachment. A blank description gives false. A form
        /// that is complete but missing one required document also gives false and shows an alert.
        /// </summary>
        private bool CheckIsValid()
        {
            bool isValid = this.Validate();
            if (this.CheckList != null && this.CheckList.Any(x =>x.IsRequired))
            {
                var unattached = GetDocNotAttachedList();
                SetMandatoryNote(unattached);
                // The conditional is applied last, so this reads as: false when anything is
                // missing, otherwise the earlier validation result.
                isValid = (unattached != null && unattached.Any()) ? false : true && isValid;
            }

            return isValid;
        }

        /// <summary>
        /// Lists descriptions of required checklist items whose ChecklistDctId matches no
        /// attachment's DctId. With required items of types 1 and 2 and one attachment of type 1,
        /// the result holds the description of the type 2 item. An empty checklist gives null, and
        /// a null Attachments gives an empty list because the condition then fails for every item.
        /// </summary>
        private List<string> GetDocNotAttachedList()
        {
            return (this.CheckList != null && this.CheckList.Any()) ? this.CheckList.Where(x => x.IsRequired
                && this.Attachments != null && !this.Attachments.Select(y => y.DctId).Contains(x.ChecklistDctId))?
                .Select(z => z.ChecklistDescription).ToList() : null;
        }

        /// <summary>
        /// Joins the names with commas, so "Drawing" and "Report" give "Attachment mandatory for
        /// Drawing,Report type", and shows the note as a danger alert. An empty or null list leaves
        /// the note unchanged.
        /// </summary>
        private void SetMandatoryNote(List<string> unattachedList)
        {
            if (unattachedList != null && unattachedList.Any())
            {
                this.ManadatoryAttachmentNote = string.Format("Attachment mandatory for {0} type", string.Join(",", unattachedList));
                this.VMService.DialogService.AlertOnUI(MessageType.Danger, this.ManadatoryAttachmentNote);
            }
        }

        /// <summary>
        /// Builds the request, cancels any earlier operation and posts the request with a fresh
        /// token. Only a response carrying a result counts as success.
        /// </summary>
        private async Task SaveAsync()
        {
            var request = this.GetRequest();
            UpdateResponse<CompleteMocTaskDetail> response = null;
            this.ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();
            this.AddIsBusy();
            try
            {
                response = await this.VMService.DataService.VesselMOCServiceCoreAPI.CompleteMocTask(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Result != null)
            {
                // Attachments are uploaded only after the save, because new permits receive their
                // ids from the server's result.
                await this.UploadAttachments(response.Result.TaskPermits);

                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Task completed successfully.");
                // Tells the parent's task list to refresh through a token built from _parentId,
                // then sends a summary refresh and closes. A cancelled or empty response leaves
                // the form open.
                Messenger.Default.Send(true, this._parentId + "RefreshTaskCollection");
                Messenger.Default.Send<string>(null, "RefreshSummaryLinksCollection ");
                this.CloseAfterSave();
            }

        }

        /// <summary>
        /// Uploads the task's attachments, then those of permits that were new in this save.
        /// Returned permits are matched by RowIdentifier to local entries that have no MtpId yet,
        /// and each match receives the server-assigned MtpId before its upload. A cancellation
        /// stops the remaining uploads without an error.
        /// </summary>
        public async Task UploadAttachments(List<MOCTaskPermit> taskPermits)
        {
            this.AddIsBusy();
            try
            {
                if (this._attachments != null)
                {
                    await this._attachments.UploadAttachments(_vesselId, _mtdId, DocumentCategory.MOCTasks);
                }
                if (taskPermits != null && taskPermits.Any() && this._permitList != null && this._permitList.Any())
                {
                    foreach (MOCTaskPermit permit in taskPermits)
                    {

                        if (this._permitList.Any(item => string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier))
                        {
                            var taskPermit = this._permitList.FirstOrDefault(item => item.Entity.RowIdentifier == permit.RowIdentifier);
                            if (taskPermit != null)
                            {
                                taskPermit.SetAttachmentsParameters(this._vesselId, permit.MtpId);
                                await taskPermit.UploadAttachments(permit.MtpId);
                            }
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

        }



        /// <summary>
        /// Builds the completion request from the current form state. It reads _user.UserId, so
        /// User must be loaded. GetLinkingDetails may flag associations on the selected task's
        /// entity as deleted while the request is built.
        /// </summary>
        private CompleteMocTaskDetail GetRequest()
        {
            return new CompleteMocTaskDetail
            {
                MtdId = this._mtdId,
                CompletedBy = this._user.UserId,
                CompletedByName = this._userName,
                CompletionDate = this._completionDate,
                CompletionRemarks = this._completionDescription,
                TaskLinkingDetails = this.GetLinkingDetails(),
                VesselId = this._vesselId,
                TaskPermits = this.GetPermits(),
                TaskDocumentChecklist = this.GetCheckList()
            };
        }

        /// <summary>
        /// Sends every checklist entry, changed or not; null when there are none.
        /// </summary>
        private List<MocTaskDocumentChecklist> GetCheckList()
        {
            if (this._checkList != null && this._checkList.Any())
            {
                return this._checkList.Select(check => check.Entity).ToList();
            }
            else { return null; }

        }

        #region Permit
        /// <summary>
        /// Adds e-permits chosen in the picker as new links, with no VmaId or JjdId set. The
        /// e-permit list is created if missing, and InitialisePermitList creates it only when the
        /// vessel flag is on. Marks the form dirty and updates the count.
        /// </summary>
        private void OnEPermitLinked(List<VesselEPermitResponse> ePermitList)
        {
            if (ePermitList != null && ePermitList.Any())
            {
                if (this._ePermits == null)
                {
                    this.InitialisePermitList();
                }
                foreach (var item in ePermitList)
                {
                    var viewModel = new LinkedEPermitDetailResponseViewModel(new LinkedEPermitDetailResponse
                    {
                        EphId = item.EphId,
                        EpmId = item.EpmId,
                        VesselId = item.VesselId,
                        FormName = item.FormName,
                        PermitNo = item.PermitNo,
                        PermitFromDate = item.PermitFromDate,
                        PermitToDate = item.PermitToDate,
                        Version = item.Version,
                        MlaIdStatus = item.MlaIdStatus,
                        StatusName = item.StatusName,
                        StatusColor = item.StatusColor,
                        VlkIdAttribute = item.VlkIdAttribute,
                        ReportDate = item.ReportDate,
                        ReportedBy = item.ReportedBy,
                        WorkLocationName = item.WorkLocationName
                    }, this.NavigationContext);
                    this.EPermits.Add(viewModel);
                }
                this.AddIsDirty();
                RaiseCommandChanges();
                UpdateEPermitListCount();
            }
        }
        #endregion
        /// <summary>
        /// Unregisters the five subscriptions with the same tokens used in RegisterMessengers, so
        /// dialog results stop reaching this instance. It then cleans up and releases the child
        /// collections, selections, cached commands and user before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<JsaJobDetailResponseViewModel>(this, this.ID + "LinkJSA", this.OnJSALinked);
            Messenger.Default.Unregister<List<DefectWorkBasketResponseViewModel>>(this, this.ID + "LinkDefect", this.OnDefectLinked);
            Messenger.Default.Unregister<List<VesselOrderSearchResponseViewModel>>(this, this.ID + "LinkRequisition", this.OnRequisitionLinked);
            Messenger.Default.Unregister<List<WorkBasketDetailResponse>>(this, this.ID + "LinkWorkOrders", this.OnWorkOrderLinked);
            Messenger.Default.Unregister<List<VesselEPermitResponse>>(this, this.ID + "LinkEPermit", this.OnEPermitLinked);
            this._editPermitCommand = null;
            if (this._checkList != null)
            {
                this._checkList.Cleanup();
                this._checkList = null;
            }
            if (this._jsaList != null)
            {
                this._jsaList.Cleanup();
                this._jsaList = null;
            }
            if (this._permitList != null)
            {
                this._permitList.Cleanup();
                this._permitList = null;
            }
            if (this._defectList != null)
            {
                this._defectList.Cleanup();
                this._defectList = null;
            }
            if (this._requisitionList != null)
            {
                this._requisitionList.Cleanup();
                this._requisitionList = null;
            }
            if (this._selectedDefect != null)
            {
                this._selectedDefect.Cleanup();
                this._selectedDefect = null;
            }
            if (this._selectedJSA != null)
            {
                this._selectedJSA.Cleanup();
                this._selectedJSA = null;
            }
            if (this._selectedRequisition != null)
            {
                this._selectedRequisition.Cleanup();
                this._selectedRequisition = null;
            }
            this._toggleLinksCommand = null;
            this._linkCommand = null;
            this._unlinkCommand = null;
            if (this.UserLookupData != null)
            {
                this.UserLookupData.Cleanup();
                this.UserLookupData = null;
            }
            if (this.User != null)
            {
                this.User = null;
            }
            base.Cleanup();
        }

    }
}
