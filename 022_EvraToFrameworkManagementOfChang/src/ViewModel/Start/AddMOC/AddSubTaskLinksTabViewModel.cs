/*
 * Keeps the links-and-permits tab of a management-of-change sub-task, where the user attaches
 * JSAs, permits or e-permits, defects, requisitions and work orders and can remove them again.
 * Refresh reads vessel data and the e-permit flag from the TaskDetailsData and creates any missing
 * collections. Link opens a dialog for whichever section is visible. Results return as Messenger
 * messages keyed by this tab's ID, and handlers turn them into linked view models. Unlink asks for
 * confirmation before removing the selection. The owner reads the result through
 * GetLinkingDetails, GetPermits, the Copy methods and SaveDocuments, and Cleanup unregisters the
 * handlers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselEPermit;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using VesselModuleAssociationTable = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable;
using VesselModuleAssociationType = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    public class AddSubTaskLinksTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<TaskDetailsData>
    {
        #region Fields

        /// <summary>
        /// Callback for the owner, invoked through RaiseExternalChanges after every link, unlink
        /// and permit-collection change; it is handed to PermitList when that collection is created
        /// and set to null in Cleanup.
        /// </summary>
        public Action ExternalChanges;
        public Action OnDocumentsUploaded;
        /// <summary>
        /// Vessel name and id come from ExtractParameters; the id is stamped on every association
        /// detail, on permit rows before copying, on linked JSA rows and on attachment parameters.
        /// </summary>
        private string _vesselName;
        private string _vesselId;
        private string _modId;
        private SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> _defectList;
        private SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> _requisitionList;
        private SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> _workOrderList;
        private LinkedWorkOrderDetailViewModel _selectedWorkOrder;
        private LinkedOrderRequisitionDetailViewModel _selectedRequisition;
        private LinkedDefectWorkOrderDetailViewModel _selectedDefect;
        /// <summary>
        /// Two permit selections exist side by side: the classic permit row is used when the
        /// e-permit flag is off, and the e-permit row when it is on; CanUnlink and
        /// OnUnlinkConfirmationClosed pick between them by that flag.
        /// </summary>
        private MOCTaskPermitViewModel _selectedPermit;
        private LinkedEPermitDetailResponseViewModel _selectedEPermit;
        /// <summary>
        /// Classic permit rows, including rows brought in by a linked JSA; this collection has its
        /// own dirty state and attachment upload and is created only when the e-permit flag is off
        /// at Refresh.
        /// </summary>
        private TaskBreakDownPermitCollectionViewModel _permitList;
        /// <summary>
        /// E-permit rows used when the vessel is configured for e-permits; rows brought in by a JSA
        /// carry that JSA's job id in JjdId.
        /// </summary>
        private SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel> _ePermits;
        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;
        private LinkedJsaDetailViewModel _selectedJSA;
        /// <summary>
        /// The five visibility flags act as one selector for the visible section; ToggleLinks
        /// leaves at most one of them true, and JSA is the section shown at start and after Reset.
        /// </summary>
        private bool _isJSAVisible = true;
        private bool _isRequisitionVisible;
        private bool _isDefectManagerVisible;
        private bool _isWorkOrderVisible;
        private bool _isPermitsVisible;
        /// <summary>
        /// Chooses between the classic permit list and the e-permit list everywhere in the class;
        /// it is set only from the Refresh parameter.
        /// </summary>
        private bool _isVesselConfigEPermitChecked;

        /// <summary>
        /// Commands are created lazily in their getters; RaiseCommandChanges checks these fields so
        /// that it never builds a command merely to notify it.
        /// </summary>
        private RelayCommand _editPermitCommand;
        private RelayCommand<TaskLinkType> _toggleLinksCommand;
        private RelayCommand _linkCommand;
        private RelayCommand _unlinkCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> DefectList
        {
            get { return _defectList; }
            set { Set(() => DefectList, ref _defectList, value); }
        }
        public SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> RequisitionList
        {
            get { return _requisitionList; }
            set { Set(() => RequisitionList, ref _requisitionList, value); }
        }

        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> WorkOrderList
        {
            get { return _workOrderList; }
            set { Set(() => WorkOrderList, ref _workOrderList, value); }
        }

        public LinkedWorkOrderDetailViewModel SelectedWorkOrder
        {
            get { return _selectedWorkOrder; }
            set
            {
                // Set returns true only when the value actually changed, so the command-state
                // refresh runs once per real selection change and not on re-selecting the same
                // row.
                if (Set(() => SelectedWorkOrder, ref _selectedWorkOrder, value))
                {
                    OnSelectedWorkOrderChanged();
                }
            }
        }

        public LinkedOrderRequisitionDetailViewModel SelectedRequisition
        {
            get { return _selectedRequisition; }
            set
            {
                if (Set(() => SelectedRequisition, ref _selectedRequisition, value))
                {
                    OnSelectedRequisitionChanged();
                }
            }
        }

        public LinkedDefectWorkOrderDetailViewModel SelectedDefect
        {
            get { return _selectedDefect; }
            set
            {
                if (Set(() => SelectedDefect, ref _selectedDefect, value))
                {
                    OnSelectedDefectChanged();
                }
            }
        }

        public MOCTaskPermitViewModel SelectedPermit
        {
            get { return _selectedPermit; }
            set
            {
                if (Set(() => SelectedPermit, ref _selectedPermit, value))
                {
                    OnSelectedPermitChanged();
                }
            }
        }

        public LinkedEPermitDetailResponseViewModel SelectedEPermit
        {
            get { return _selectedEPermit; }
            set
            {
                // Shares the classic permit hook because both permit selections feed the same
                // permit branch of CanUnlink.
                if (Set(() => SelectedEPermit, ref _selectedEPermit, value))
                {
                    OnSelectedPermitChanged();
                }
            }
        }

        public TaskBreakDownPermitCollectionViewModel PermitList
        {
            get { return _permitList; }
            set { Set(() => PermitList, ref _permitList, value); }
        }

        public SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel> EPermits
        {
            get { return _ePermits; }
            set { Set(() => EPermits, ref _ePermits, value); }
        }

        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList
        {
            get { return _jsaList; }
            set { Set(() => JSAList, ref _jsaList, value); }
        }

        public LinkedJsaDetailViewModel SelectedJSA
        {
            get { return _selectedJSA; }
            set
            {
                if (Set(() => SelectedJSA, ref _selectedJSA, value))
                {
                    OnSelectedJSAChanged();
                }
            }
        }

        public bool IsJSAVisible
        {
            get { return _isJSAVisible; }
            set { Set(() => IsJSAVisible, ref _isJSAVisible, value); }
        }

        public bool IsRequisitionVisible
        {
            get { return _isRequisitionVisible; }
            set { Set(() => IsRequisitionVisible, ref _isRequisitionVisible, value); }
        }

        public bool IsDefectManagerVisible
        {
            get { return _isDefectManagerVisible; }
            set { Set(() => IsDefectManagerVisible, ref _isDefectManagerVisible, value); }
        }

        public bool IsWorkOrderVisible
        {
            get { return _isWorkOrderVisible; }
            set { Set(() => IsWorkOrderVisible, ref _isWorkOrderVisible, value); }
        }

        public bool IsPermitsVisible
        {
            get { return _isPermitsVisible; }
            set { Set(() => IsPermitsVisible, ref _isPermitsVisible, value); }
        }

        public bool IsVesselConfigEPermitChecked
        {
            get { return _isVesselConfigEPermitChecked; }
            set { Set(() => IsVesselConfigEPermitChecked, ref _isVesselConfigEPermitChecked, value); }
        }

        public RelayCommand EditPermitCommand
        {
            // Enabled only for a selected classic permit that did not come from a JSA; the
            // e-permit selection has no effect on this command.
            get { return _editPermitCommand ?? (_editPermitCommand = new RelayCommand(EditPermit, CanEditPermit)); }
        }

        public RelayCommand<TaskLinkType> ToggleLinksCommand
        {
            // No CanExecute is supplied, so switching sections is always allowed.
            get { return _toggleLinksCommand ?? (_toggleLinksCommand = new RelayCommand<TaskLinkType>(ToggleLinks)); }
        }

        public RelayCommand LinkCommand
        {
            // CanLink returns true, so the command is always enabled and Link itself decides what
            // to open from the visible section.
            get { return _linkCommand ?? (_linkCommand = new RelayCommand(Link, CanLink)); }
        }

        public RelayCommand UnlinkCommand
        {
            get { return _unlinkCommand ?? (_unlinkCommand = new RelayCommand(Unlink, CanUnlink)); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Handlers are registered at construction, so link results can arrive before Refresh; the
        /// handlers guard against collections that do not exist yet.
        /// </summary>
        public AddSubTaskLinksTabViewModel(INavigationContext context)
            : base(context, "LINKS & PERMITS", true, false)
        {
            RegisterMessengers();
        }

        /// <summary>
        /// Design-time constructor: it uses the design navigation context and registers no message
        /// handlers.
        /// </summary>
        public AddSubTaskLinksTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "LINKS & PERMITS", true, false)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// ExtractParameters must run first because it sets the e-permit flag that decides whether
        /// the e-permit list or the classic permit list is created. The Initialise methods create a
        /// collection only when it is null, so a second Refresh keeps the rows already linked.
        /// </summary>
        public override void Refresh(TaskDetailsData parameter)
        {
            ExtractParameters(parameter);
            InitialiseJSAList();
            if (_isVesselConfigEPermitChecked)
            {
                InitialiseEPermitList();
            }
            else
            {
                InitialisePermitList();
            }
            InitialiseDefectList();
            InitialiseRequisitionList();
            InitialiseWorkOrderList();
        }

        /// <summary>
        /// Permits brought in by a JSA are read-only in this tab and can only be edited where they
        /// come from.
        /// </summary>
        private bool CanEditPermit()
        {
            return _selectedPermit != null && !_selectedPermit.IsFromJSA;
        }

        /// <summary>
        /// Opens the add/edit permit view for the selected permit, passing this tab's ID as
        /// ParentId together with the permit view model itself.
        /// </summary>
        private void EditPermit()
        {
            var parameter = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "SelectedPermit", _selectedPermit }
            };

            // Parameter from the base tab supplies the task's start and end dates; when it is null
            // the editor is opened without them.
            if (Parameter != null && parameter != null)
            {
                parameter.Add("TaskStartDate", Parameter.TaskStartDate);
                parameter.Add("TaskEndDate", Parameter.TaskEndDate);
            }

            VMService.ModuleNavigationService.ManagementOfChange.NavigateAddEditTaskPermitView(NavigationContext, parameter);
        }

        /// <summary>
        /// Empties every existing collection through its own Reset but keeps the collection
        /// instances, so view bindings and the ExternalChanges hook on PermitList stay in place.
        /// </summary>
        public void Reset()
        {
            if (_jsaList != null)
            {
                _jsaList.Reset();
            }
            if (_permitList != null)
            {
                _permitList.Reset();
            }
            if (_ePermits != null)
            {
                _ePermits.Reset();
            }
            if (_requisitionList != null)
            {
                _requisitionList.Reset();
            }
            if (_defectList != null)
            {
                _defectList.Reset();
            }
            if (_workOrderList != null)
            {
                _workOrderList.Reset();
            }
            // The backing fields are cleared directly, so no change notification is raised for the
            // selection properties and their change hooks do not run; the RaiseCommandChanges call
            // at the end updates the commands instead.
            _selectedDefect = null;
            _selectedJSA = null;
            _selectedPermit = null;
            _selectedRequisition = null;
            _selectedWorkOrder = null;
            // Returns the tab to its starting state, with the JSA section visible and the others
            // hidden.
            IsJSAVisible = true;
            IsPermitsVisible = false;
            IsRequisitionVisible = false;
            IsWorkOrderVisible = false;
            IsDefectManagerVisible = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Ties attachments of newly added permits to the ids the server assigned, then uploads
        /// them. For each saved permit, a local row that still has a blank MtpId and the same
        /// RowIdentifier gets attachment parameters built from the vessel id and the saved MtpId.
        /// For example, a local row R with no MtpId and a saved permit R with MtpId M ends with
        /// attachments keyed to M.
        /// </summary>
        public async Task SaveDocuments(List<MOCTaskPermit> taskPermits)
        {
            if (taskPermits != null && taskPermits.Any() && _permitList != null)
            {
                foreach (var permit in taskPermits)
                {
                    // Only rows with a blank MtpId are updated; rows that already have an id keep
                    // their existing attachment parameters.
                    if (_permitList.Any(item => string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier))
                    {
                        var taskPermit = _permitList.FirstOrDefault(item => item.Entity.RowIdentifier == permit.RowIdentifier);

                        if (taskPermit != null)
                        {
                            taskPermit.SetAttachmentsParameters(_vesselId, permit.MtpId);
                        }
                    }
                }
            }

            // The upload runs whenever the permit collection exists, even when taskPermits is null
            // or empty.
            if (_permitList != null)
            {
                await _permitList.UploadAttachments();
            }
        }

        /// <summary>
        /// Each token is this tab's ID plus a fixed suffix, and the same ID is passed as ParentId
        /// to the link dialogs, so a result published on that token reaches only this instance.
        /// Cleanup unregisters each pair with the same message type and token.
        /// </summary>
        private void RegisterMessengers()
        {
            Messenger.Default.Register<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);

            Messenger.Default.Register<List<DefectWorkBasketResponseViewModel>>(this, ID + "LinkDefect",
                OnDefectLinked);

            Messenger.Default.Register<List<Common.Module.ViewModel.PMSOrders.VesselOrderSearchResponseViewModel>>(this, ID + "LinkRequisition",
                OnRequisitionLinked);

            Messenger.Default.Register<List<WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders",
                OnWorkOrderLinked);
            Messenger.Default.Register<List<VesselEPermitResponse>>(this, ID + "LinkEPermit",
               OnEPermitLinked);
        }

        /// <summary>
        /// The tab counts as dirty when its own flag, the permit collection or any single permit
        /// row is dirty; linking and unlinking in the other sections show up only through the tab's
        /// own flag, which the handlers set through AddIsDirty.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty || (_permitList != null && (_permitList.IsDirty || _permitList.Any(check => check.IsDirty)));
        }

        /// <summary>
        /// Returns copies of the classic permits for saving, or null in e-permit mode or when every
        /// permit came from a JSA. Before copying, each row, including rows from a JSA, is stamped
        /// with the current vessel id, which CopyPermits then carries over. For example, three rows
        /// of which two came from a JSA give a collection with one copy.
        /// </summary>
        public SpecialisedObservableCollection<MOCTaskPermitViewModel> GetPermits()
        {
            if (!_isVesselConfigEPermitChecked)
            {
                if (_permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
                {
                    _permitList.ToList().ForEach(permit => permit.VesId = _vesselId);
                    return new SpecialisedObservableCollection<MOCTaskPermitViewModel>(NavigationContext,
                        CopyPermits());
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Builds new entities field by field, so the returned view models do not share entities
        /// with the tab's own rows. JSA permits are left out, attachments are copied with
        /// parameters keyed by each permit's MtpId, and each copy reports command changes back to
        /// this tab.
        /// </summary>
        private List<MOCTaskPermitViewModel> CopyPermits()
        {
            if (_permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                var permitList = new List<MOCTaskPermitViewModel>();
                foreach (var permit in _permitList.Where(permit => !permit.IsFromJSA).ToList())
                {
                    var viewModel = new MOCTaskPermitViewModel(new MOCTaskPermit
                    {
                        AttachmentCount = permit.AttachmentCount,
                        IsDeleted = permit.IsDeleted,
                        JjdId = permit.JjdId,
                        MtpId = permit.MtpId,
                        MoaId = permit.MoaId,
                        MtdId = permit.MtdId,
                        PermitDescription = permit.PermitDescription,
                        PermitNumber = permit.PermitNumber,
                        PermitType = permit.PermitType,
                        RequestDate = permit.RequestDate,
                        RowIdentifier = permit.RowIdentifier,
                        ValidFromDate = permit.ValidFromDate,
                        ValidToDate = permit.ValidToDate,
                        VesId = permit.VesId
                    }, NavigationContext)
                    {
                        DocumentItems = CopyTaskDetailsUtility.CopyAttachments(permit.DocumentItems,
                            GetAttachmentParameters(permit.MtpId), NavigationContext, ID),
                        RaiseExternalCommandChanges = RaiseCommandChanges
                    };
                    // Sets the source row's identifier on the copy's entity after construction,
                    // which keeps the copy matchable by RowIdentifier as SaveDocuments requires.
                    viewModel.Entity.RowIdentifier = permit.RowIdentifier;
                    permitList.Add(viewModel);
                }
                return permitList;
            }
            return null;
        }

        /// <summary>
        /// Attachment settings for a MOC task-permit document: not a final save, no link button,
        /// and keyed to the permit's MtpId, which is still blank for a permit not yet saved until
        /// SaveDocuments supplies the saved id.
        /// </summary>
        private AttachmentParameters GetAttachmentParameters(string mtpId)
        {
            return new AttachmentParameters
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.MOC,
                Category = DocumentCategory.MOCMOCTaskPermitDocument,
                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.ManagementOfChange),
                SourceId = mtpId,
                IsLinkButtonVisible = false,
                EtxId = "GLAS00000142"
            };
        }

        /// <summary>
        /// Builds one association record for each linked JSA, defect, requisition and work order
        /// and for each e-permit not brought in by a JSA, all with the task breakdown as source and
        /// the current vessel id. For example, two JSAs and one defect give three records. Classic
        /// permits are not included here; they are returned through GetPermits instead.
        /// </summary>
        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            var linkingDetails = new List<VesModuleAssociationDetail>();

            // Every row in each list is taken as it stands, and an empty or missing list adds
            // nothing.
            if (_jsaList != null && _jsaList.Any())
            {
                linkingDetails.AddRange(from jsa in _jsaList
                    select new VesModuleAssociationDetail
                    {
                        AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.ManagementOfChangeJSA),
                        RelatedId = jsa.JsaId,
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChangeJSAId),
                        SourceName =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChangeTaskBreakdownId),
                        VesId = _vesselId
                    });
            }

            if (_defectList != null && _defectList.Any())
            {
                linkingDetails.AddRange(from defect in _defectList
                    select new VesModuleAssociationDetail
                    {
                        AssociationTypeId =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationType.ManagementOfChangeDefect),
                        RelatedId = defect.DefectId,
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.DefectManagerDefectId),
                        SourceName =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChangeTaskBreakdownId),
                        VesId = _vesselId
                    });
            }

            // Requisition links are the only ones that also carry the company id and the order
            // number.
            if (_requisitionList != null && _requisitionList.Any())
            {
                linkingDetails.AddRange(from order in _requisitionList
                    select new VesModuleAssociationDetail
                    {
                        AssociationTypeId =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationType.ManagementOfChangeOrder),
                        RelatedId = order.OrderId,
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.OrderId),
                        SourceName =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChangeTaskBreakdownId),
                        VesId = _vesselId,
                        CoyId = order.CoyId,
                        OrderNo = order.OrderNumber
                    });
            }

            if (_workOrderList != null && _workOrderList.Any())
            {
                linkingDetails.AddRange(from order in _workOrderList
                    select new VesModuleAssociationDetail
                    {
                        AssociationTypeId =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationType.ManagementOfChangeWorkOrder),
                        RelatedId = order.WorkOrderId,
                        RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.WorkBasketWorkOrderId),
                        SourceName =
                            EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChangeTaskBreakdownId),
                        VesId = _vesselId
                    });
            }

            // E-permits are included only in e-permit mode and only when added directly, because
            // JSA e-permits follow their JSA link; these use the MOC task association type against
            // the e-permit header.
            if (_isVesselConfigEPermitChecked && EPermits != null && EPermits.Any(x => x.IsFromJSA == false))
            {
                linkingDetails.AddRange(EPermits.Where(x => x.IsFromJSA == false).Select(ePermit => new VesModuleAssociationDetail
                {
                    AssociationTypeId =
                                EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTask),
                    RelatedId = ePermit.EphId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.EPermitDetailsHeader),
                    SourceName =
                                EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChangeTaskBreakdownId),
                    VesId = _vesselId
                }));
            }
            return linkingDetails;
        }

        /// <summary>
        /// The four Copy methods hand the current list and navigation context to
        /// CopyTaskDetailsUtility, so the caller gets collections separate from the tab's own.
        /// </summary>
        public SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> CopyRequisitionList()
        {
            return CopyTaskDetailsUtility.CopyRequisitionList(_requisitionList, NavigationContext);
        }

        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> CopyWorkOrderList()
        {
            return CopyTaskDetailsUtility.CopyWorkOrderList(_workOrderList, NavigationContext);
        }

        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> CopyDefectList()
        {
            return CopyTaskDetailsUtility.CopyDefectList(_defectList, NavigationContext);
        }

        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> CopyJSAList()
        {
            return CopyTaskDetailsUtility.CopyJSAList(_jsaList, NavigationContext);
        }

        /// <summary>
        /// Drops the message when the list was not created yet or the message is null or empty.
        /// Otherwise it maps each search result into a linked requisition, marks the tab dirty and
        /// notifies the owner.
        /// </summary>
        private void OnRequisitionLinked(List<Common.Module.ViewModel.PMSOrders.VesselOrderSearchResponseViewModel> requisitions)
        {
            if (_requisitionList != null && requisitions != null && requisitions.Any())
            {
                _requisitionList.AddRange(requisitions.Select(req => new LinkedOrderRequisitionDetailViewModel(new LinkedOrderRequisitionDetail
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
                    OrderType = req.PurchaseOrderType ?? PurchaseOrderType.OrderRequisition,
                    PgrId = req.SystemAreaId,
                    PtrId = req.ComponentId,
                    RequestedDate = req.RequestedDate,
                    Status = req.PurchaseOrderStatus,
                    AccountId = req.AccountId
                }, NavigationContext)
                {
                    VesselId = req.VesselId
                }));
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Maps each work-basket result into a linked work order, then marks the tab dirty and
        /// notifies the owner; an empty or null message, or a list not yet created, is ignored.
        /// </summary>
        private void OnWorkOrderLinked(List<WorkBasketDetailResponse> workOrders)
        {
            if (workOrders != null && workOrders.Any() && _workOrderList != null)
            {
                _workOrderList.AddRange(workOrders.Select(wo => new LinkedWorkOrderDetailViewModel(new LinkedWorkOrderDetail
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
                }, NavigationContext)
                {
                    JsaPermitRequired = wo.JsaPermitRequired,
                    MappedJsaId = wo.MappedJsaId,
                    JsaRequired = wo.JsaRequired,
                    RescheduleType = wo.RescheduleType
                }).ToList());

                // SetDetails is run again on every row in the list, including rows linked earlier,
                // over a snapshot taken with ToList.
                _workOrderList.ToList().ForEach(wo => wo.SetDetails());
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Unlike the other link handlers, this one creates the e-permit list when it is missing
        /// instead of dropping the message. It also refreshes command state, since the e-permit
        /// selection feeds CanUnlink.
        /// </summary>
        private void OnEPermitLinked(List<VesselEPermitResponse> ePermitList)
        {
            if (ePermitList != null && ePermitList.Any())
            {
                if (EPermits == null)
                {
                    InitialiseEPermitList();
                }
                foreach (var ePermit in ePermitList)
                {
                    var viewModelBase = new LinkedEPermitDetailResponseViewModel(new LinkedEPermitDetailResponse
                    {
                        EphId = ePermit.EphId,
                        EpmId = ePermit.EpmId,
                        VesselId = ePermit.VesselId,
                        FormName = ePermit.FormName,
                        PermitNo = ePermit.PermitNo,
                        PermitFromDate = ePermit.PermitFromDate,
                        PermitToDate = ePermit.PermitToDate,
                        Version = ePermit.Version,
                        MlaIdStatus = ePermit.MlaIdStatus,
                        StatusName = ePermit.StatusName,
                        StatusColor = ePermit.StatusColor,
                        VlkIdAttribute = ePermit.VlkIdAttribute,
                        ReportDate = ePermit.ReportDate,
                        ReportedBy = ePermit.ReportedBy,
                        WorkLocationName = ePermit.WorkLocationName,
                    }, NavigationContext);

                    EPermits.Add(viewModelBase);
                }
                AddIsDirty();
                RaiseCommandChanges();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Maps each linked defect into a linked defect row and adds it through the DefectList
        /// property, then marks the tab dirty and notifies the owner; nothing happens while the
        /// list is not yet created.
        /// </summary>
        private void OnDefectLinked(List<DefectWorkBasketResponseViewModel> defects)
        {
            if (_defectList != null)
            {
                DefectList.AddRange(defects.Select(
                    defect => new LinkedDefectWorkOrderDetailViewModel(new LinkedDefectWorkOrderDetail
                    {
                        CurrentDueDate = defect.Entity.OriginalDueDate,
                        DateCompleted = defect.Entity.ActualCompleteDate,
                        DefectId = defect.Entity.DwoId,
                        DefectNo = defect.Entity.DefectNumber,
                        DefectStatus = defect.Status,
                        DefectTitle = defect.Entity.DefectName,
                        LinkedRequisitionCount = defect.Entity.RescheduleCount,
                        PlannedFor = defect.Entity.SiteTypeDescription
                    }, NavigationContext)
                    {
                        // A defect whose critical flag is null is shown as not critical.
                        IsCritical = defect.Entity.IsCritical ?? false,
                        DefectStatusDescription = defect.StatusDescription,
                        DefectStatusId = defect.StatusId
                    }));
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// The selection hooks only refresh command state, because unlinking and permit editing
        /// depend on what is selected.
        /// </summary>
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
        /// The section flags are tested in a fixed order: JSA, permits, defects, requisitions, then
        /// work orders, and the first visible one decides. Permits that came from a JSA cannot be
        /// unlinked on their own; they are removed when their JSA is unlinked. With no section
        /// visible the command is disabled.
        /// </summary>
        private bool CanUnlink()
        {
            if (IsJSAVisible)
            {
                return _selectedJSA != null;
            }
            else if (IsPermitsVisible)
            {
                return _isVesselConfigEPermitChecked ? _selectedEPermit != null && !_selectedEPermit.IsFromJSA :
                    _selectedPermit != null && !_selectedPermit.IsFromJSA;
            }
            else if (IsDefectManagerVisible)
            {
                return _selectedDefect != null;
            }
            else if (IsRequisitionVisible)
            {
                return _selectedRequisition != null;
            }
            else if (IsWorkOrderVisible)
            {
                return _selectedWorkOrder != null;
            }
            return false;
        }

        /// <summary>
        /// Only opens the confirmation dialog; the actual removal happens in
        /// OnUnlinkConfirmationClosed when the user confirms.
        /// </summary>
        private void Unlink()
        {
            VMService.DialogService.Confirm(GetUnlinkConfirmationDialog());
        }

        private DialogParameters GetUnlinkConfirmationDialog()
        {
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = OnUnlinkConfirmationClosed,
                Content = GetConfirmationContent(),
                OkButtonContent = "Yes"
            };
        }

        /// <summary>
        /// Follows the same section order as CanUnlink; with no section visible the dialog text is
        /// empty.
        /// </summary>
        private String GetConfirmationContent()
        {
            if (IsJSAVisible)
            {
                return "Are you sure you want to unlink selected JSA?";
            }
            else if (IsPermitsVisible)
            {
                return "Are you sure you want to unlink selected permit?";
            }
            else if (IsDefectManagerVisible)
            {
                return "Are you sure you want to unlink selected defect?";
            }
            else if (IsRequisitionVisible)
            {
                return "Are you sure you want to unlink selected order?";
            }
            else if (IsWorkOrderVisible)
            {
                return "Are you sure you want to unlink selected work order?";
            }
            return string.Empty;
        }

        /// <summary>
        /// The dialog result is nullable, and only an explicit true removes anything; No or a
        /// dismissed dialog leaves the tab unchanged.
        /// </summary>
        private void OnUnlinkConfirmationClosed(bool? shouldUnlink)
        {
            if (shouldUnlink == true)
            {
                if (IsJSAVisible && _jsaList != null && _selectedJSA != null)
                {
                    // Unlinking a JSA also removes the permits it brought in: in classic mode, JSA
                    // rows whose JjdId matches a job id in the JSA's permit list; in e-permit
                    // mode, JSA rows whose JjdId matches one of the JSA's linked e-permits.
                    if (!IsVesselConfigEPermitChecked && _selectedJSA.PermitsList != null && _permitList != null
                        && _permitList.Any(p => p.IsFromJSA))
                    {
                        var linkedPermits = _permitList.Where(p => p.IsFromJSA && _selectedJSA.PermitsList
                                .Any(j => j.JobId == p.JjdId)).ToList();
                        if (linkedPermits != null)
                        {
                            _permitList.RemoveRange(linkedPermits);
                        }
                    }
                    else if (IsVesselConfigEPermitChecked && _selectedJSA.LinkedEPermits != null && EPermits != null
                        && EPermits.Any(e => e.IsFromJSA == true))
                    {
                        var linkedPermits = EPermits.Where(e => e.IsFromJSA == true && _selectedJSA.LinkedEPermits.Any(j => j.JjdId == e.JjdId)).ToList();
                        if (linkedPermits != null)
                        {
                            EPermits.RemoveRange(linkedPermits);
                        }
                    }
                    // The row is cleaned up before it is removed from its list.
                    _selectedJSA.Cleanup();
                    _jsaList.Remove(_selectedJSA);
                }

                // In classic mode the selected permit row is removed; otherwise the selected
                // e-permit is removed, provided the e-permit list and a selection exist.
                if (IsPermitsVisible)
                {
                    if (!_isVesselConfigEPermitChecked && _permitList != null && _selectedPermit != null)
                    {
                        _selectedPermit.Cleanup();
                        _permitList.Remove(_selectedPermit);
                    }
                    else if (EPermits != null && _selectedEPermit != null)
                    {
                        _selectedEPermit.Cleanup();
                        EPermits.Remove(_selectedEPermit);
                    }
                }
                if (IsDefectManagerVisible && _defectList != null && _selectedDefect != null)
                {
                    _selectedDefect.Cleanup();
                    _defectList.Remove(_selectedDefect);
                }

                if (IsWorkOrderVisible && _workOrderList != null && _selectedWorkOrder != null)
                {
                    _selectedWorkOrder.Cleanup();
                    _workOrderList.Remove(_selectedWorkOrder);
                }

                if (IsRequisitionVisible && _requisitionList != null && _selectedRequisition != null)
                {
                    _selectedRequisition.Cleanup();
                    _requisitionList.Remove(_selectedRequisition);
                }

                // Runs whenever the user confirmed, marking the tab dirty and refreshing commands
                // and the owner after the removal.
                AddIsDirty();
                RaiseCommandChanges();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Only commands whose CanExecute depends on the selection are refreshed; LinkCommand is
        /// left alone because CanLink is constant, and commands the view has not requested yet are
        /// skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_unlinkCommand != null)
            {
                UnlinkCommand.RaiseCanExecuteChanged();
            }

            if (_editPermitCommand != null)
            {
                EditPermitCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Adds the JSA as a linked row carrying the vessel name and id, then brings in the JSA's
        /// permits for the current mode. Nothing happens when the list is not created yet or the
        /// message has no entity.
        /// </summary>
        private void OnJSALinked(JsaJobDetailResponseViewModel jsa)
        {
            if (_jsaList != null && jsa != null && jsa.Entity != null)
            {
                JSAList.Add(new LinkedJsaDetailViewModel(new LinkedJsaDetail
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
                    JsaPermitList = jsa.Entity.JsaPermitList?.ToList(),
                    LinkedEPermits = jsa.Entity.LinkedEPermits?.ToList()
                }, NavigationContext)
                {
                    VesselName = _vesselName,
                    VesselId = _vesselId
                });

                // Classic mode: each JSA permit becomes a permit row whose MtpId is the JSA
                // permit's own id and whose JjdId is the JSA job id, which is what unlinking the
                // JSA later matches on. A permit without a request date gets the default date.
                if (!IsVesselConfigEPermitChecked && jsa.Entity.JsaPermitList != null && jsa.Entity.JsaPermitList.Any()
                    && _permitList != null)
                {
                    _permitList.AddRange(jsa.Entity.JsaPermitList.Select(permit =>
                        new MOCTaskPermitViewModel(new MOCTaskPermit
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
                        }, NavigationContext)
                        {
                            RaiseExternalCommandChanges = RaiseCommandChanges
                        }));
                }
                else if (IsVesselConfigEPermitChecked && jsa.Entity.LinkedEPermits != null &&
                    jsa.Entity.LinkedEPermits.Any() && EPermits != null)
                {
                    EPermits.AddRange(jsa.Entity.LinkedEPermits.Select(x => new LinkedEPermitDetailResponseViewModel(new LinkedEPermitDetailResponse
                    {
                        EphId = x.EphId,
                        EpmId = x.EpmId,
                        VesselId = x.VesselId,
                        FormName = x.FormName,
                        PermitNo = x.PermitNo,
                        PermitFromDate = x.PermitFromDate,
                        PermitToDate = x.PermitToDate,
                        Version = x.Version,
                        MlaIdStatus = x.MlaIdStatus,
                        StatusName = x.StatusName,
                        StatusColor = x.StatusColor,
                        VlkIdAttribute = x.VlkIdAttribute,
                        ReportDate = x.ReportDate,
                        ReportedBy = x.ReportedBy,
                        WorkLocationName = x.WorkLocationName,
                        JjdId = jsa.JobId
                    }, NavigationContext)));
                }
                AddIsDirty();
                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Each Initialise method creates its collection only when it is null and assigns it
        /// through the property so the view is notified of the new collection.
        /// </summary>
        private void InitialiseJSAList()
        {
            if (_jsaList == null)
            {
                JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext);
            }
        }
        private void InitialiseEPermitList()
        {
            if (_ePermits == null)
            {
                EPermits = new SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// The permit collection is given RaiseExternalChanges so that changes made inside it, such
        /// as permits added through its own editor, reach the owner.
        /// </summary>
        private void InitialisePermitList()
        {
            if (_permitList == null)
            {
                PermitList = new TaskBreakDownPermitCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }
        }

        private void InitialiseDefectList()
        {
            if (_defectList == null)
            {
                DefectList = new SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel>(NavigationContext);
            }
        }

        private void InitialiseRequisitionList()
        {
            if (_requisitionList == null)
            {
                RequisitionList = new SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel>(NavigationContext);
            }
        }

        private void InitialiseWorkOrderList()
        {
            if (_workOrderList == null)
            {
                WorkOrderList = new SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// A null parameter leaves the earlier vessel data and mode unchanged; the flag is set
        /// through its property so bound controls update.
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                // The module id is stored here as well, beside the vessel values.
                IsVesselConfigEPermitChecked = parameter.IsVesselConfigEPermitChecked;                
            }
        }

        /// <summary>
        /// Each flag is set by comparison, so at most one ends up true; a value outside the five
        /// section types hides every section, which disables Unlink and makes Link do nothing.
        /// </summary>
        private void ToggleLinks(TaskLinkType linkType)
        {
            IsJSAVisible = linkType == TaskLinkType.JSA;
            IsDefectManagerVisible = linkType == TaskLinkType.DefectManager;
            IsPermitsVisible = linkType == TaskLinkType.Permits;
            IsRequisitionVisible = linkType == TaskLinkType.Requisition;
            IsWorkOrderVisible = linkType == TaskLinkType.WorkOrder;
            RaiseCommandChanges();
        }

        private bool CanLink()
        {
            return true;
        }

        /// <summary>
        /// Dispatches on the visible section in the order JSA, permits, defects, work orders,
        /// requisitions. In permit mode, classic permits are added in place through PermitList,
        /// while e-permits open a selection view.
        /// </summary>
        private void Link()
        {
            if (IsJSAVisible)
            {
                LinkJSA();
            }
            else if (IsPermitsVisible)
            {
                if (!_isVesselConfigEPermitChecked)
                {
                    LinkPermit();
                }
                else
                {
                    LinkEPermit();
                }
            }
            else if (IsDefectManagerVisible)
            {
                LinkDefect();
            }
            else if (IsWorkOrderVisible)
            {
                LinkedWorkOrder();
            }
            else if (IsRequisitionVisible)
            {
                LinkRequisition();
            }
        }

        private void LinkJSA()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkJSADialog(NavigationContext, GetJSAParameters());
        }

        /// <summary>
        /// The task dates are handed to the collection before AddPermits, so a new permit has them
        /// when it is created; without a Parameter the dates are not set.
        /// </summary>
        private void LinkPermit()
        {
            if (_permitList != null)
            {
                if (Parameter != null)
                {
                    PermitList.SetTaskDates(Parameter.TaskStartDate, Parameter.TaskEndDate);
                }
                PermitList.AddPermits();
            }
        }

        /// <summary>
        /// Opens the multi-select e-permit view with the ids of e-permits already linked and not
        /// deleted, or null when there are none, together with five statuses to preselect. This
        /// tab's ID is passed as ParentId, and the e-permit results come back on this tab's
        /// LinkEPermit token.
        /// </summary>
        private void LinkEPermit() 
        {
            List<string> linkedEPermitIds = null;
            if (EPermits != null && EPermits.Any())
            {
                linkedEPermitIds = EPermits.Where(x => x.IsDeleted == false).Select(x => x.EphId).ToList();
            }
            var navigationParam = new LinkEPermitNavigationParameter()
            {
                VesselId = _vesselId,
                LinkedPermitIds = linkedEPermitIds,
                IsMultiSelectPermits = true,
                ParentId = ID,
                IsCheckModuleAssociationAlreadyExists = false,
                DefaultStatusIdsToBeSelected = new List<string>() { EnumsHelper.GetKeyValue(VesEPermitStatus.Active), EnumsHelper.GetKeyValue(VesEPermitStatus.Gathering),
                EnumsHelper.GetKeyValue(VesEPermitStatus.Requested), EnumsHelper.GetKeyValue(VesEPermitStatus.Suspended), EnumsHelper.GetKeyValue(VesEPermitStatus.TimeExtended)}

            };
            VMService.ModuleNavigationService.Common.NavigateToLinkVesselEPermitView(NavigationContext, navigationParam);
        }

        private void LinkedWorkOrder()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(NavigationContext,
                GetWorkOrderParameters());
        }

        private void LinkDefect()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(NavigationContext,
                GetDefectParameters());
        }

        private void LinkRequisition()
        {
            VMService.ModuleNavigationService.Common.NavigateLinkVesselRequisitionDialog(NavigationContext, GetRequisitionParameters());
        }

        /// <summary>
        /// Each dialog gets this tab's ID, the vessel, and the ids of the rows already linked and
        /// not deleted. A missing or empty list gives null, while a list whose rows are all deleted
        /// gives an empty list.
        /// </summary>
        private Dictionary<string, object> GetDefectParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "DefectIds", _defectList != null && _defectList.Any()
                    ? _defectList.Where(x => !x.IsDeleted).Select(defect => defect.DefectId).ToList() : null }
            };
        }

        private Dictionary<string, object> GetRequisitionParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "LinkedRequisition", _requisitionList  != null && _requisitionList.Any()
                    ? _requisitionList.Where(x => !x.IsDeleted).Select(order => order.OrderId).ToList() : null }
            };
        }

        private Dictionary<string, object> GetWorkOrderParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "LinkedWorkOrders", _workOrderList  != null && _workOrderList.Any()
                    ? _workOrderList.Where(x => !x.IsDeleted).Select(order => order.WorkOrderId).ToList() : null }
            };
        }

        /// <summary>
        /// Same shape as the other dialog parameters, with the linked JSA ids taken from
        /// GetLinkdJsaIds.
        /// </summary>
        private Dictionary<string, object> GetJSAParameters()
        {
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "LinkedJsaList", GetLinkdJsaIds() }
            };
        }

        /// <summary>
        /// Returns the ids of JSAs that are linked and not deleted, or null when nothing is linked
        /// at all.
        /// </summary>
        private List<string> GetLinkdJsaIds()
        {
            if (_jsaList != null && _jsaList.Any())
            {
                return _jsaList.Where(x => !x.IsDeleted).Select(jsa => jsa.JsaId).ToList();
            }

            return null;
        }

        private void OnSelectedJSAChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// The owner may not have set the callback, and Cleanup clears it, so it is checked before
        /// it is invoked.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Unregisters every handler with the same message type and token used in
        /// RegisterMessengers, so no linked results arrive during teardown. It then drops the owner
        /// callbacks, cleans up and releases the collections and selected rows, and discards the
        /// command instances before the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);
            Messenger.Default.Unregister<List<DefectWorkBasketResponseViewModel>>(this, ID + "LinkDefect",
                OnDefectLinked);
            Messenger.Default.Unregister<List<Common.Module.ViewModel.PMSOrders.VesselOrderSearchResponseViewModel>>(this, ID + "LinkRequisition",
                OnRequisitionLinked);
            Messenger.Default.Unregister<List<WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders",
                OnWorkOrderLinked);
            Messenger.Default.Unregister<List<VesselEPermitResponse>>(this, ID + "LinkEPermit",
               OnEPermitLinked);
            ExternalChanges = null;
            OnDocumentsUploaded = null;
            if (_jsaList != null)
            {
                _jsaList.Cleanup();
                _jsaList = null;
            }
            if (_permitList != null)
            {
                _permitList.Cleanup();
                _permitList = null;
            }
            if (_ePermits != null)
            {
                _ePermits.Cleanup();
                _ePermits = null;
            }
            if (_defectList != null)
            {
                _defectList.Cleanup();
                _defectList = null;
            }
            if (_requisitionList != null)
            {
                _requisitionList.Cleanup();
                _requisitionList = null;
            }

            if (_selectedDefect != null)
            {
                _selectedDefect.Cleanup();
                _selectedDefect = null;
            }

            if (_selectedJSA != null)
            {
                _selectedJSA.Cleanup();
                _selectedJSA = null;
            }

            if (_selectedRequisition != null)
            {
                _selectedRequisition.Cleanup();
                _selectedRequisition = null;
            }
            _toggleLinksCommand = null;
            _linkCommand = null;
            _unlinkCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
