/*
 * Backs the links-and-permits tab of a management-of-change task. It holds separate lists of
 * linked JSAs, permits, vessel ePermits, defects, requisitions and work orders. Refresh reads the
 * task parameter and creates any list that is still missing. Link opens a picker dialog, and the
 * picker's answer comes back through messenger tokens prefixed with ID; the handlers then add
 * items, mark the tab dirty and raise ExternalChanges. Unlink asks for confirmation and removes
 * the selected item from whichever section is showing. The owning wizard reads the tab back
 * through GetLinkingDetails, GetPermits, the Copy methods, IsTabDirty and SaveDocuments, and must
 * call Cleanup to unregister the handlers.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VesselEPermit;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModel.VesselEPermit;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using VesselModuleAssociationTable = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable;
using VesselModuleAssociationType = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.AddMOC
{
    /// <summary>
    /// View Model for Add/Edit Task/Links tab
    /// </summary>
    public class AddTaskLinksTabViewModel : TabItemViewModel<TaskDetailsData>
    {
        #region Public Members

        /// <summary>
        /// Occurs when the dirtyness of data inside the control changes.
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Occurs when the documents gets saved
        /// </summary>
        public Action OnDocumentsUploaded;

        #endregion Public Members

        #region Private Members

        /// <summary>
        /// Vessel name copied from the TaskDetailsData in ExtractParameters. It is passed to the
        /// JSA, defect, requisition and work order pickers, and stamped on each newly linked JSA.
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Vessel Id
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// MOD id
        /// </summary>
        private string _modId;

        /// <summary>
        /// Linked defects, created by InitialiseDefectList during Refresh. OnDefectLinked appends
        /// to it, unlink removes from it, and GetLinkingDetails turns each entry into one
        /// association row keyed by DefectId.
        /// </summary>
        private SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> _defectList;

        /// <summary>
        /// Requisition List
        /// </summary>
        private SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> _requisitionList;

        /// <summary>
        /// Work Order List
        /// </summary>
        private SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> _workOrderList;

        /// <summary>
        /// Selected Work Order
        /// </summary>
        private LinkedWorkOrderDetailViewModel _selectedWorkOrder;

        /// <summary>
        ///  Selected Requisition
        /// </summary>
        private LinkedOrderRequisitionDetailViewModel _selectedRequisition;

        /// <summary>
        /// Selected Defect
        /// </summary>
        private LinkedDefectWorkOrderDetailViewModel _selectedDefect;

        /// <summary>
        /// Selected permit
        /// </summary>
        private MOCTaskPermitViewModel _selectedPermit;

        /// <summary>
        /// Selected EPermit
        /// </summary>
        private LinkedEPermitDetailResponseViewModel _selectedEPermit;

        /// <summary>
        ///  Collection of permits
        /// </summary>
        private TaskBreakDownPermitCollectionViewModel _permitList;

        /// <summary>
        ///  Collection of VesselEPermitResponse
        /// </summary>
        private SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel> _ePermits;

        /// <summary>
        /// Collection of JSAs
        /// </summary>
        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _jsaList;

        /// <summary>
        /// Selected JSA
        /// </summary>
        private LinkedJsaDetailViewModel _selectedJSA;

        /// <summary>
        /// Requisition visibility
        /// </summary>
        private bool _isRequisitionVisible;

        /// <summary>
        /// One of the five section flags that ToggleLinks sets. Link, CanUnlink,
        /// GetConfirmationContent and OnUnlinkConfirmationClosed all branch on these flags to
        /// decide which list they act on.
        /// </summary>
        private bool _isDefectManagerVisible;

        /// <summary>
        /// Work Order visibility
        /// </summary>
        private bool _isWorkOrderVisible;

        /// <summary>
        /// Permits visibility
        /// </summary>
        private bool _isPermitsVisible;

        /// <summary>
        /// Defines the vessel configuration eld checked.
        /// </summary>
        private bool _isVesselConfigEPermitChecked;

        /// <summary>
        /// Toggle links command
        /// </summary>
        private RelayCommand<TaskLinkType> _toggleLinksCommand;

        /// <summary>
        /// Link command
        /// </summary>
        private RelayCommand _linkCommand;

        /// <summary>
        /// Unlink command
        /// </summary>
        private RelayCommand _unlinkCommand;

        /// <summary>
        /// Edit permit command
        /// </summary>
        private RelayCommand _editPermitCommand;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Gets or sets the defect list.
        /// </summary>
        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> DefectList
        {
            get { return _defectList; }
            // Set raises PropertyChanged only when a different collection instance is assigned.
            // Adding or removing items inside the collection does not pass through this setter.
            set { Set(() => DefectList, ref _defectList, value); }
        }

        /// <summary>
        /// Gets or sets the Requisition list.
        /// </summary>
        public SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> RequisitionList
        {
            get { return _requisitionList; }
            set { Set(() => RequisitionList, ref _requisitionList, value); }
        }

        /// <summary>
        /// Gets or sets the Work Order list.
        /// </summary>
        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> WorkOrderList
        {
            get { return _workOrderList; }
            set { Set(() => WorkOrderList, ref _workOrderList, value); }
        }

        /// <summary>
        /// Gets or sets the selected Work Order.
        /// </summary>
        public LinkedWorkOrderDetailViewModel SelectedWorkOrder
        {
            get { return _selectedWorkOrder; }
            set
            {
                // Set returns true only when the selection actually changed, so the command state
                // is re-evaluated once per real change.
                if (Set(() => SelectedWorkOrder, ref _selectedWorkOrder, value))
                {
                    OnSelectedWorkOrderChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected Requisition.
        /// </summary>
        public LinkedOrderRequisitionDetailViewModel SelectedRequisition
        {
            get { return _selectedRequisition; }
            set
            {
                // A new requisition selection can change whether Unlink is enabled while the
                // requisition section is visible.
                if (Set(() => SelectedRequisition, ref _selectedRequisition, value))
                {
                    OnSelectedRequisitionChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected Defect.
        /// </summary>
        public LinkedDefectWorkOrderDetailViewModel SelectedDefect
        {
            get { return _selectedDefect; }
            set
            {
                // Only a real change of the defect selection refreshes the Unlink and EditPermit
                // command states.
                if (Set(() => SelectedDefect, ref _selectedDefect, value))
                {
                    OnSelectedDefectChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected permit.
        /// </summary>
        public MOCTaskPermitViewModel SelectedPermit
        {
            get { return _selectedPermit; }
            set
            {
                // The permit selection feeds both CanUnlink and CanEditPermit, so both commands
                // are re-evaluated after a change.
                if (Set(() => SelectedPermit, ref _selectedPermit, value))
                {
                    OnSelectedPermitChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected EPermit.
        /// </summary>
        public LinkedEPermitDetailResponseViewModel SelectedEPermit
        {
            get { return _selectedEPermit; }
            set
            {
                // Reuses the permit selection handler because CanUnlink reads SelectedEPermit
                // instead of SelectedPermit whenever the vessel-config ePermit mode is on.
                if (Set(() => SelectedEPermit, ref _selectedEPermit, value))
                {
                    OnSelectedPermitChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the permit list.
        /// </summary>
        public TaskBreakDownPermitCollectionViewModel PermitList
        {
            get { return _permitList; }
            // In ePermit mode this stays null, because InitialisePermitList only creates it when
            // IsVesselConfigEPermitChecked is false.
            set { Set(() => PermitList, ref _permitList, value); }
        }

        /// <summary>
        /// Gets or sets the EPermit list.
        /// </summary>
        public SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel> EPermits
        {
            get { return _ePermits; }
            // In ePermit mode this collection replaces PermitList as the store for permits;
            // otherwise it normally stays null.
            set { Set(() => EPermits, ref _ePermits, value); }
        }

        /// <summary>
        /// Gets or sets the JSA list.
        /// </summary>
        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> JSAList
        {
            get { return _jsaList; }
            set { Set(() => JSAList, ref _jsaList, value); }
        }

        /// <summary>
        /// Gets or sets the selected JSA.
        /// </summary>
        public LinkedJsaDetailViewModel SelectedJSA
        {
            get { return _selectedJSA; }
            set
            {
                // A change of JSA selection re-evaluates Unlink, which depends only on SelectedJSA
                // while the JSA section is showing.
                if (Set(() => SelectedJSA, ref _selectedJSA, value))
                {
                    OnSelectedJSAChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this JSA is visible.
        /// </summary>
        public bool IsJSAVisible
        {
            // The backing field starts as true, so the JSA section is the one shown before
            // ToggleLinks is first called.
            get { return _isJSAVisible; }
            set { Set(() => IsJSAVisible, ref _isJSAVisible, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this Requisition is visible.
        /// </summary>
        public bool IsRequisitionVisible
        {
            get { return _isRequisitionVisible; }
            set { Set(() => IsRequisitionVisible, ref _isRequisitionVisible, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this defect manager is visible.
        /// </summary>
        public bool IsDefectManagerVisible
        {
            get { return _isDefectManagerVisible; }
            set { Set(() => IsDefectManagerVisible, ref _isDefectManagerVisible, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this Work Order is visible.
        /// </summary>
        public bool IsWorkOrderVisible
        {
            get { return _isWorkOrderVisible; }
            set { Set(() => IsWorkOrderVisible, ref _isWorkOrderVisible, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this Permits is visible.
        /// </summary>
        public bool IsPermitsVisible
        {
            get
            {
                return _isPermitsVisible;
            }

            set
            {
                // Setting this to true through ToggleLinks makes Link, CanUnlink and Unlink work
                // on permits or ePermits, depending on IsVesselConfigEPermitChecked.
                Set(() => IsPermitsVisible, ref _isPermitsVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value whether vessel configuration eperit checkbox is checked
        /// </summary>
        public bool IsVesselConfigEPermitChecked
        {
            get { return _isVesselConfigEPermitChecked; }
            // Filled from the task parameter in ExtractParameters. It chooses between PermitList
            // and EPermits throughout: initialisation, linking, unlinking, GetPermits and
            // GetLinkingDetails.
            set { Set(() => IsVesselConfigEPermitChecked, ref _isVesselConfigEPermitChecked, value); }
        }

        #region Commands

        /// <summary>
        /// Gets the toggle links command.
        /// </summary>
        public RelayCommand<TaskLinkType> ToggleLinksCommand
        {
            // Created lazily on first access. The command parameter names the section that
            // ToggleLinks should make visible.
            get { return _toggleLinksCommand ?? (_toggleLinksCommand = new RelayCommand<TaskLinkType>(ToggleLinks)); }
        }

        /// <summary>
        /// Gets the link command.
        /// </summary>
        public RelayCommand LinkCommand
        {
            get
            {
                // CanLink always returns true, so Link stays enabled and its action depends only
                // on which section flag is set.
                return _linkCommand ?? (_linkCommand = new RelayCommand(Link, CanLink));
            }
        }

        /// <summary>
        /// Gets the unlink command.
        /// </summary>
        public RelayCommand UnlinkCommand
        {
            // CanUnlink is re-checked only when RaiseCommandChanges runs. Selection setters,
            // ToggleLinks, Reset and the link handlers call it for that reason.
            get { return _unlinkCommand ?? (_unlinkCommand = new RelayCommand(Unlink, CanUnlink)); }
        }

        /// <summary>
        /// Gets the edit permit command.
        /// </summary>
        public RelayCommand EditPermitCommand
        {
            // Enabled only for a selected permit that did not come from a JSA.
            get { return _editPermitCommand ?? (_editPermitCommand = new RelayCommand(EditPermit, CanEditPermit)); }
        }

        /// <summary>
        /// Defines the is jsavisible.
        /// </summary>
        private bool _isJSAVisible = true;

        #endregion Commands

        #endregion Public Properties

        #region Constructor

        /// <summary>
        /// Registers the messenger handlers at construction. Their tokens are prefixed with this
        /// instance's ID, so picker replies addressed to other tabs are not received here.
        /// </summary>
        public AddTaskLinksTabViewModel(INavigationContext context) : base(context, "LINKS & PERMITS", true)
        {
            RegisterMessengers();
        }

        /// <summary>
        /// View Model for design mode
        /// </summary>
        public AddTaskLinksTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LINKS & PERMITS")
        {
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Refresh the state of the UI based on the parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(TaskDetailsData parameter)
        {
            // ExtractParameters must run first, because InitialisePermitList and
            // InitialiseEPermitList read IsVesselConfigEPermitChecked. Each initialiser only
            // creates a list that is null, so calling Refresh again keeps the links already made.
            ExtractParameters(parameter);
            InitialiseJSAList();
            InitialisePermitList();
            InitialiseEPermitList();
            InitialiseDefectList();
            InitialiseRequisitionList();
            InitialiseWorkOrderList();
        }

        /// <summary>
        /// Determines whether this instance can edit permit.
        /// </summary>
        /// <returns> True if the permit is not from JSA </returns>
        private bool CanEditPermit()
        {
            // Permits copied in from a JSA are read-only here; only permits added directly on this
            // tab can be edited.
            return _selectedPermit != null && !_selectedPermit.IsFromJSA;
        }

        /// <summary>
        /// Edit the selected permit
        /// </summary>
        private void EditPermit()
        {
            // Hands the edit view this tab's ID as ParentId along with the selected permit object
            // itself.
            var parameters = new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "SelectedPermit", _selectedPermit }
            };

            // Navigation opens the add/edit permit view; this method does not itself change
            // PermitList.
            VMService.ModuleNavigationService.ManagementOfChange.NavigateAddEditTaskPermitView(NavigationContext, parameters);
        }

        /// <summary>
        /// Reset the tab
        /// </summary>
        public void Reset()
        {
            // Empties each list that exists while keeping the collection instances, so bindings to
            // the lists remain valid.
            if (_jsaList != null)
            {
                _jsaList.Reset();
            }

            if (_permitList != null)
            {
                _permitList.Reset();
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

            if (_ePermits != null)
            {
                _ePermits.Reset();
            }

            // The backing fields are cleared directly, so no PropertyChanged is raised for these
            // selections. RaiseCommandChanges at the end brings the command states back in line.
            _selectedDefect = null;
            _selectedJSA = null;
            _selectedPermit = null;
            _selectedRequisition = null;
            _selectedWorkOrder = null;

            // Returns the tab to its starting layout, with the JSA section showing and every other
            // section hidden.
            IsJSAVisible = true;
            IsPermitsVisible = false;
            IsRequisitionVisible = false;
            IsWorkOrderVisible = false;
            IsDefectManagerVisible = false;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Save MOC permit documents using management of change service
        /// </summary>
        public async Task SaveDocuments(List<MOCTaskPermit> taskPermits)
        {
            // Runs after the permits have been saved. For each saved permit, a local permit that
            // still has a blank MtpId and the same RowIdentifier is a newly created one, and it
            // receives the server-assigned MtpId for its attachments. Example: a local row R with
            // an empty MtpId, saved as MtpId M, gets SetAttachmentsParameters(_vesselId, M).
            if (taskPermits != null && taskPermits.Any() && _permitList != null)
            {
                foreach (var permit in taskPermits)
                {
                    if (_permitList.Any(item => string.IsNullOrWhiteSpace(item.MtpId) && item.Entity.RowIdentifier == permit.RowIdentifier))
                    {
                        // The lookup matches on RowIdentifier alone; the blank-MtpId test has
                        // already been done by the Any check above.
                        var taskPermit = _permitList.FirstOrDefault(item => item.Entity.RowIdentifier == permit.RowIdentifier);

                        if (taskPermit != null)
                        {
                            taskPermit.SetAttachmentsParameters(_vesselId, permit.MtpId);
                        }
                    }
                }
            }

            // Attachments are uploaded whenever the permit list exists, even if no permit was
            // matched above.
            if (_permitList != null)
            {
                await _permitList.UploadAttachments();
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Register messengers
        /// </summary>
        private void RegisterMessengers()
        {
            // Each picker reply arrives under ID plus a fixed suffix. JSAs come one at a time,
            // while every other kind arrives as a list.
            Messenger.Default.Register<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);
            Messenger.Default.Register<List<DefectWorkBasketResponseViewModel>>(this, ID + "LinkDefect", OnDefectLinked);
            Messenger.Default.Register<List<VesselOrderSearchResponseViewModel>>(this, ID + "LinkRequisition", OnRequisitionLinked);
            Messenger.Default.Register<List<EvraTo.Contracts.Custom.PlannedMaintenance.WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Register<List<VesselEPermitResponse>>(this, ID + "LinkEPermit", OnEPermitLinked);
        }

        /// <summary>
        /// Determines whether this instance is tab dirty.
        /// </summary>
        /// <returns>
        /// True if the tab is dirty; otherwise false.
        /// </returns>
        public bool IsTabDirty()
        {
            // Dirty when this tab has flagged itself, when the permit collection is dirty, or when
            // any single permit is dirty. ePermit changes count only through AddIsDirty.
            return IsDirty || (_permitList != null && (_permitList.IsDirty || _permitList.Any(check => check.IsDirty)));
        }

        /// <summary>
        /// Gets the list of permits of the wizard.
        /// </summary>
        /// <returns>
        /// List of MOCTaskPermit.
        /// </returns>
        public SpecialisedObservableCollection<MOCTaskPermitViewModel> GetPermits()
        {
            // Returns null in ePermit mode, when no permit list exists, or when every permit came
            // from a JSA. Otherwise it returns copies of only the non-JSA permits.
            if (!IsVesselConfigEPermitChecked && _permitList != null && _permitList.Any(permit => !permit.IsFromJSA))
            {
                // The vessel id is written onto every permit, JSA-derived ones included, before
                // copying, because CopyPermits reads VesId from each source item.
                _permitList.ToList().ForEach(permit => permit.VesId = _vesselId);

                return new SpecialisedObservableCollection<MOCTaskPermitViewModel>(NavigationContext, CopyPermits());
            }

            return null;
        }

        /// <summary>
        /// Copies the permits.
        /// </summary>
        /// <returns> List of MOC task permit. </returns>
        private List<MOCTaskPermitViewModel> CopyPermits()
        {
            // Builds a new view model for each non-JSA permit with its fields and attachments
            // copied, so the caller does not share item instances with this tab. Returns null when
            // there are none.
            return _permitList != null && _permitList.Any(permit => !permit.IsFromJSA) ?
                (from permits in _permitList.ToList().Where(permit => !permit.IsFromJSA)
                 let permit = new MOCTaskPermitViewModel(new MOCTaskPermit()
                 {
                     AttachmentCount = permits.AttachmentCount,
                     IsDeleted = permits.IsDeleted,
                     JjdId = permits.JjdId,
                     MtpId = permits.MtpId,
                     MoaId = permits.MoaId,
                     MtdId = permits.MtdId,
                     PermitDescription = permits.PermitDescription,
                     PermitNumber = permits.PermitNumber,
                     PermitType = permits.PermitType,
                     RequestDate = permits.RequestDate,
                     RowIdentifier = permits.RowIdentifier,
                     ValidFromDate = permits.ValidFromDate,
                     ValidToDate = permits.ValidToDate,
                     VesId = permits.VesId,
                 }, NavigationContext)
                 {
                     // Attachments are copied with parameters built from the source permit's
                     // MtpId. The copy reports command changes back to this tab.
                     DocumentItems = CopyTaskDetailsUtility.CopyAttachments(permits.DocumentItems, GetAttachmentParameters(permits.MtpId), NavigationContext, ID),
                     RaiseExternalCommandChanges = RaiseCommandChanges,
                     Entity =
                                 {
                                     RowIdentifier = permits.RowIdentifier
                                 }
                 }
                 select permit).ToList()
                : null;
        }

        /// <summary>
        /// Gets the attachment parameters.
        /// </summary>
        /// <param name="mtpId">The MTP id.</param>
        /// <returns>
        /// Get attachment parameters.
        /// </returns>
        private AttachmentParameters GetAttachmentParameters(string mtpId)
        {
            // Attachment settings for permit-to-work documents in the MOC sub-module. SourceId is
            // the permit's MtpId, which is blank for a permit that has not been saved yet.
            return new AttachmentParameters()
            {
                IsFinalSave = false,
                DocumentSubModule = SubModule.ManagementOfChange,
                Category = DocumentCategory.MOC_PermitToWork_Documents,
                DctId = EnumsHelper.GetKeyValue(DocumentCategoryType.PermitToWork),
                SourceId = mtpId,
                IsLinkButtonVisible = false,
                EtxId = "GLAS00000142",
            };
        }

        /// <summary>
        /// Gets the linking details.
        /// </summary>
        /// <returns>
        /// Get VES module association detail
        /// </returns>
        public List<VesModuleAssociationDetail> GetLinkingDetails()
        {
            // Produces one association row for each linked JSA, defect, requisition, work order
            // and, in ePermit mode, each ePermit. Every row carries the same SourceName and the
            // current vessel id. Permits from PermitList are not included; they are handed over
            // through GetPermits.
            var associationDetail = new List<VesModuleAssociationDetail>();

            #region JSA

            // JSAs are linked by JsaId against the job safety analysis table.
            if (_jsaList != null && _jsaList.Any())
            {
                associationDetail.AddRange(_jsaList.Select(jsa => new VesModuleAssociationDetail()
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTASKJSA),
                    RelatedId = jsa.JsaId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesJobSafetyAnalysis),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesModuleAssociations),
                    VesId = _vesselId
                }));
            }
            #endregion JSA

            #region Defects

            // Defects are linked by DefectId against the defect work order table.
            if (_defectList != null && _defectList.Any())
            {
                associationDetail.AddRange(_defectList.Select(defect => new VesModuleAssociationDetail()
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTASKDEFECTWORKORDER),
                    RelatedId = defect.DefectId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesDefectWorkOrder),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesModuleAssociations),
                    VesId = _vesselId
                }));
            }

            #endregion Defects

            #region Orders/Requisition

            // Requisitions are the only rows that also carry the company id and order number
            // alongside the order id.
            if (_requisitionList != null && _requisitionList.Any())
            {
                associationDetail.AddRange(_requisitionList.Select(order => new VesModuleAssociationDetail()
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTASKPURCHASEORDERREQUISITION),
                    RelatedId = order.OrderId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PrcOrderHeader),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesModuleAssociations),
                    VesId = _vesselId,
                    CoyId = order.CoyId,
                    OrderNo = order.OrderNumber,
                }));
            }

            #endregion Orders/Requisition

            #region Work Orders

            // Work orders are linked by WorkOrderId against the defined work order table.
            if (_workOrderList != null && _workOrderList.Any())
            {
                associationDetail.AddRange(_workOrderList.Select(order => new VesModuleAssociationDetail()
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTASKDWORKORDER),
                    RelatedId = order.WorkOrderId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.PmsDefinedWorkOrder),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesModuleAssociations),
                    VesId = _vesselId,
                }));
            }

            #endregion Work Orders

            #region Ship's Work Permits

            // ePermits copied from a JSA are left out, so only ePermits linked directly on this
            // tab become rows of their own.
            if (_isVesselConfigEPermitChecked && _ePermits != null && _ePermits.Any(x => !x.IsFromJSA))
            {
                associationDetail.AddRange(_ePermits
                    .Where(x => !x.IsFromJSA).Select(ePermit => new VesModuleAssociationDetail()
                {
                    AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.MOCTASKEPERMIT),
                    RelatedId = ePermit.EphId,
                    RelatedTo = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesEPermitHeader),
                    SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.VesModuleAssociations),
                    VesId = _vesselId,
                }));
            }

            #endregion Ship's Work Permits

            // Never null: when nothing is linked, the result is an empty list.
            return associationDetail;
        }

        /// <summary>
        /// Copies the requisition list.
        /// </summary>
        /// <returns> List of LinkedOrderRequisitionDetailViewModel </returns>
        public SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel> CopyRequisitionList()
        {
            // Delegates the copying to CopyTaskDetailsUtility and passes the field as it stands,
            // which may be null before Refresh has run.
            return CopyTaskDetailsUtility.CopyRequisitionList(_requisitionList, NavigationContext);
        }

        /// <summary>
        /// Copies the Work Order list.
        /// </summary>
        /// <returns> List of LinkedWorkOrderDetailViewModel </returns>
        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> CopyWorkOrderList()
        {
            // Same delegation for work orders, passing this tab's navigation context to the copied
            // items.
            return CopyTaskDetailsUtility.CopyWorkOrderList(_workOrderList, NavigationContext);
        }

        /// <summary>
        /// Copies the defect list.
        /// </summary>
        /// <returns> List of LinkedDefectWorkOrderDetailViewModel </returns>
        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> CopyDefectList()
        {
            // Same delegation for defects; the copies are owned by the caller.
            return CopyTaskDetailsUtility.CopyDefectList(_defectList, NavigationContext);
        }

        /// <summary>
        /// Copies the JSA list.
        /// </summary>
        /// <returns>
        /// List of LinkedJsaDetailViewModel
        /// </returns>
        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> CopyJSAList()
        {
            // Same delegation for JSAs. Permits derived from those JSAs are copied separately,
            // through GetPermits.
            return CopyTaskDetailsUtility.CopyJSAList(_jsaList, NavigationContext);
        }

        /// <summary>
        /// On requisition linked
        /// </summary>
        /// <param name="requisitions">
        /// Thje values to be linked as requisitions
        /// </param>
        private void OnRequisitionLinked(List<VesselOrderSearchResponseViewModel> requisitions)
        {
            // Does nothing when the list has not been created yet or the reply is null or empty.
            // Otherwise it maps each order into a linked requisition. DepartmentShortCode is
            // filled with the department name, and a missing order type falls back to
            // StoreRequisition.
            if (_requisitionList != null && requisitions != null && requisitions.Any())
            {
                _requisitionList.AddRange(requisitions.Select(req => new LinkedOrderRequisitionDetailViewModel(
                    new LinkedOrderRequisitionDetail()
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
                        OrderType = req.PurchaseOrderType ?? PurchaseOrderType.StoreRequisition,
                        PgrId = req.SystemAreaId,
                        PtrId = req.ComponentId,
                        RequestedDate = req.RequestedDate,
                        Status = req.PurchaseOrderStatus,
                        AccountId = req.AccountId
                    }, NavigationContext)
                {
                    // The vessel id comes from the picker response, unlike defects, which use this
                    // tab's _vesselId.
                    VesselId = req.VesselId
                }));

                // The tab is marked dirty before ExternalChanges is raised, so a listener that
                // checks IsTabDirty sees the new state.
                AddIsDirty();

                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Reaction to work order select action
        /// </summary>
        /// <param name="workOrders">
        /// Work Orders
        /// </param>
        private void OnWorkOrderLinked(List<EvraTo
            .Contracts.Custom.PlannedMaintenance.WorkBasketDetailResponse> workOrders)
        {
            // Maps each work basket row into a linked work order. Frequency is parsed as text:
            // "12" becomes 12, while "" or "weekly" becomes null.
            if (workOrders != null && workOrders.Any() && _workOrderList != null)
            {
                _workOrderList.AddRange(workOrders.Select(wo => new LinkedWorkOrderDetailViewModel(
                    new LinkedWorkOrderDetail()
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
                    // The JSA-related flags and the reschedule type sit on the view model rather
                    // than on the LinkedWorkOrderDetail entity.
                    JsaPermitRequired = wo.JsaPermitRequired,
                    MappedJsaId = wo.MappedJsaId,
                    JsaRequired = wo.JsaRequired,
                    RescheduleType = wo.RescheduleType
                })
            .ToList());

                // SetDetails runs on every work order in the list, including ones linked earlier,
                // not only on the new items.
                _workOrderList.ToList().ForEach(wo => wo.SetDetails());

                AddIsDirty();

                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Reaction to defect select action
        /// </summary>
        /// <param name="defects">
        /// Defects
        /// </param>
        private void OnDefectLinked(List<DefectWorkBasketResponseViewModel> defects)
        {
            // Only the list's existence is checked before mapping. A null IsCritical is treated as
            // not critical, and each defect takes this tab's vessel id.
            if (_defectList != null)
            {
                DefectList.AddRange(defects.Select(defect => new LinkedDefectWorkOrderDetailViewModel(
                    new LinkedDefectWorkOrderDetail()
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
                    }, NavigationContext)
                {
                    IsCritical = defect.Entity.IsCritical ?? false,
                    DefectStatusDescription = defect.StatusDescription,
                    DefectStatusId = defect.StatusId,
                    VesselId = _vesselId
                })
            .ToList());

                // Marks the tab dirty and then notifies the owner through ExternalChanges.
                AddIsDirty();

                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Handles the SelectionChanged event of the SelectedDefect control.
        /// </summary>
        private void OnSelectedDefectChanged()
        {
            // Selection changes only affect command availability, so this simply re-evaluates the
            // commands.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the SelectedRequisition control.
        /// </summary>
        private void OnSelectedRequisitionChanged()
        {
            // Re-evaluates the commands after the requisition selection changes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handles the SelectionChanged event of the SelectedWorkOrder control.
        /// </summary>
        private void OnSelectedWorkOrderChanged()
        {
            // Re-evaluates the commands after the work order selection changes.
            RaiseCommandChanges();
        }

        /// <summary>
        ///  on Selected Permit Changed
        /// </summary>
        private void OnSelectedPermitChanged()
        {
            // Shared by SelectedPermit and SelectedEPermit. It re-evaluates both Unlink and
            // EditPermit.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can unlink.
        /// </summary>
        /// <returns>
        /// returns true or false.
        /// </returns>
        private bool CanUnlink()
        {
            // The section flags are checked in a fixed order (JSA, permits, defects, requisitions,
            // work orders), and the first one that is set decides. With no flag set, Unlink is
            // disabled.
            bool canUnlink;
            if (IsJSAVisible)
            {
                canUnlink = SelectedJSA != null;
            }
            else if (IsPermitsVisible)
            {
                // Permits that came from a JSA cannot be unlinked on their own; they go away when
                // their JSA is unlinked. Which selection is checked depends on the ePermit mode.
                canUnlink = _isVesselConfigEPermitChecked ? SelectedEPermit != null && !SelectedEPermit.IsFromJSA : SelectedPermit != null && !SelectedPermit.IsFromJSA;
            }
            else if (IsDefectManagerVisible)
            {
                canUnlink = SelectedDefect != null;
            }
            else if (IsRequisitionVisible)
            {
                canUnlink = SelectedRequisition != null;
            }
            else if (IsWorkOrderVisible)
            {
                canUnlink = SelectedWorkOrder != null;
            }
            else
            {
                canUnlink = false;
            }

            return canUnlink;
        }
        /// <summary>
        /// Unlink selected links
        /// </summary>
        private void Unlink()
        {
            // Only shows the confirmation; the removal happens in OnUnlinkConfirmationClosed once
            // the dialog closes.
            VMService.DialogService.Confirm(GetUnlinkConfirmationDialog());
        }

        /// <summary>
        /// Gets the unlink confirmation dialog.
        /// </summary>
        /// <returns>
        /// Get UNLink Confirmation Dialog
        /// </returns>
        private DialogParameters GetUnlinkConfirmationDialog()
        {
            // The dialog's Closed callback receives the result, with the OK button labelled Yes
            // and the cancel button No.
            return new DialogParameters
            {
                CancelButtonContent = "No",
                Closed = OnUnlinkConfirmationClosed,
                Content = GetConfirmationContent(),
                OkButtonContent = "Yes"
            };
        }

        /// <summary>
        /// Gets the content of the confirmation.
        /// </summary>
        /// <returns>
        /// Confirmation content
        /// </returns>
        private string GetConfirmationContent()
        {
            // Uses the same flag order as CanUnlink, so the wording matches the section being
            // unlinked. It returns an empty string when no section is visible.
            if (IsJSAVisible)
            {
                return "Are you sure you want to unlink selected JSA?";
            }

            if (IsPermitsVisible)
            {
                return "Are you sure you want to unlink selected permit?";
            }

            if (IsDefectManagerVisible)
            {
                return "Are you sure you want to unlink selected defect?";
            }

            if (IsRequisitionVisible)
            {
                return "Are you sure you want to unlink selected order?";
            }

            if (IsWorkOrderVisible)
            {
                return "Are you sure you want to unlink selected work order?";
            }

            return string.Empty;
        }

        /// <summary>
        /// Response for confirmation dialog
        /// </summary>
        /// <param name="shouldUnlink">
        /// Whether to unlink or not
        /// </param>
        private void OnUnlinkConfirmationClosed(bool? shouldUnlink)
        {
            // Only an explicit Yes (true) unlinks anything; No (false) and a dismissed dialog
            // (null) leave everything unchanged.
            if (shouldUnlink == true)
            {
                if (IsJSAVisible && _jsaList != null && _selectedJSA != null)
                {
                    // Unlinking a JSA also removes the permits that were copied from it, matched
                    // by JjdId equal to the JSA's JsaId. In ePermit mode the matching JSA-derived
                    // ePermits are removed instead.
                    if (!IsVesselConfigEPermitChecked && _selectedJSA.PermitsList != null && _permitList != null && _permitList.Any(p => p.IsFromJSA))
                    {
                        var permits = _permitList.ToList().Where(p => p.IsFromJSA && _selectedJSA.JsaId == p.JjdId).ToList();

                        if (permits != null)
                        {
                            _permitList.RemoveRange(permits);
                        }
                    }
                    else if (IsVesselConfigEPermitChecked && _selectedJSA.LinkedEPermits != null && EPermits != null && EPermits.Any(e => e.IsFromJSA))
                    {
                        var ePermits = EPermits.ToList().Where(e => e.IsFromJSA && e.JjdId == _selectedJSA.JsaId).ToList();
                        if (ePermits != null && ePermits.Any())
                        {
                            EPermits.RemoveRange(ePermits);
                        }
                    }
                    // The JSA is cleaned up before it is removed from the list, so that no item
                    // detached from the list remains active.
                    _selectedJSA.Cleanup();
                    _jsaList.Remove(_selectedJSA);
                }

                if (IsPermitsVisible)
                {
                    // In ordinary permit mode the selected permit is removed; otherwise the
                    // selected ePermit is. CanUnlink has already refused JSA-derived entries.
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

                // Each remaining section removes its selected item only if that section is the
                // visible one.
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

                // After a confirmed unlink, the tab is marked dirty, the command states are
                // refreshed and the owner is notified.
                AddIsDirty();

                RaiseCommandChanges();

                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands whose getter has not yet run are skipped, so this method never creates
            // them.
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
        /// Reaction to JSA select action
        /// </summary>
        /// <param name="jsa">
        /// Job Safety Analysis
        /// </param>
        private void OnJSALinked(JsaJobDetailResponseViewModel jsa)
        {
            // A JSA reply is ignored if the JSA list does not exist yet or the reply carries no
            // entity.
            if (_jsaList != null && jsa != null && jsa.Entity != null)
            {
                var linkedJSA = JSAList;
                // Besides the job fields, the JSA keeps its own permit and ePermit lists, copied
                // into new lists.
                linkedJSA.Add(new LinkedJsaDetailViewModel(
                    new LinkedJsaDetail()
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
                        JsaPermitList = jsa.Entity.JsaPermitList != null ? jsa.Entity.JsaPermitList.ToList() : null,
                        LinkedEPermits = jsa.Entity.LinkedEPermits != null ? jsa.Entity.LinkedEPermits.ToList() : null
                    }, NavigationContext)
                {
                    // The vessel name and id come from this tab, not from the JSA reply.
                    VesselName = _vesselName,
                    VesselId = _vesselId
                });

                // In ordinary permit mode, each permit of the JSA is added to PermitList. MtpId is
                // taken from the JSA permit's JslId, and JjdId is set to the JSA's JobId, which is
                // how unlinking the JSA finds these permits later.
                if (!IsVesselConfigEPermitChecked && jsa.Entity.JsaPermitList != null && jsa.Entity.JsaPermitList.Any() && _permitList != null)
                {
                    _permitList.AddRange(jsa.Entity.JsaPermitList.Select(permit => new MOCTaskPermitViewModel(new MOCTaskPermit()
                    {
                        IsDeleted = permit.IsDeleted,
                        PermitDescription = permit.Other,
                        PermitNumber = permit.PermitNumber,
                        PermitType = permit.AttributeName,
                        RequestDate = permit.PermitRequestDateTime.GetValueOrDefault(),
                        ValidFromDate = permit.ValidityFromDateTime,
                        ValidToDate = permit.ValidityToDateTime,
                        MtpId = permit.JslId,
                        JjdId = jsa.Entity.JobId,
                    }, NavigationContext)
                    {
                        // Lets the new permit refresh this tab's Unlink and EditPermit states.
                        RaiseExternalCommandChanges = RaiseCommandChanges
                    }));
                }
                else if (IsVesselConfigEPermitChecked && jsa.Entity.LinkedEPermits != null && jsa.Entity.LinkedEPermits.Any() && EPermits != null)
                {
                    // In ePermit mode, the JSA's linked ePermits are added to EPermits instead,
                    // with JjdId taken from the reply's JobId so that unlinking the JSA can remove
                    // them.
                    _ePermits.AddRange(jsa.Entity.LinkedEPermits
                        .Select(x => new LinkedEPermitDetailResponseViewModel(new LinkedEPermitDetailResponse()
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
                            JjdId = jsa.JobId,
                        }, NavigationContext)));
                }

                // Marks the tab dirty and then notifies the owner, even when the JSA brought no
                // permits.
                AddIsDirty();

                RaiseExternalChanges();
            }
        }

        /// <summary>
        /// Reaction to ePermit select action
        /// </summary>
        /// <param name="ePermitList">ePermitList</param>
        private void OnEPermitLinked(List<VesselEPermitResponse> ePermitList)
        {
            if (ePermitList != null && ePermitList.Any())
            {
                if (EPermits == null)
                {
                    // In initial creation, ePermit task tab may not intialized if vessel -config ePermit is used.
                    // So before using, we have to initialize here before using it.
                    InitialiseEPermitList();
                }
                // Every received ePermit is appended as a new entry; this handler does not check
                // for ePermits that are already linked.
                foreach (var ePermit in ePermitList)
                {
                    var linkedEPermit = new LinkedEPermitDetailResponseViewModel(new LinkedEPermitDetailResponse()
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
                    EPermits.Add(linkedEPermit);
                }
                // Unlike the other link handlers, this one also refreshes the command states after
                // adding.
                AddIsDirty();
                RaiseCommandChanges();
                RaiseExternalChanges();
            }
        }

        #region Initialisers

        /// <summary>
        /// Initialise the JSA
        /// </summary>
        private void InitialiseJSAList()
        {
            // Created only once. Later Refresh calls keep the existing list and its items.
            if (_jsaList == null)
            {
                JSAList = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Initialise the permit list
        /// </summary>
        private void InitialisePermitList()
        {
            // Created only outside ePermit mode. The collection forwards its own changes to this
            // tab's RaiseExternalChanges.
            if (!IsVesselConfigEPermitChecked && _permitList == null)
            {
                PermitList = new TaskBreakDownPermitCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }
        }

        /// <summary>
        /// Initialise the ePermit list
        /// </summary>
        private void InitialiseEPermitList()
        {
            // Created only in ePermit mode, and only when still null. OnEPermitLinked also calls
            // this before it adds items.
            if (IsVesselConfigEPermitChecked && _ePermits == null)
            {
                EPermits = new SpecialisedObservableCollection<LinkedEPermitDetailResponseViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Defect list initialiser. It creates the collection once and leaves an existing one
        /// untouched.
        /// </summary>
        private void InitialiseDefectList()
        {
            if (_defectList == null)
            {
                DefectList = new SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Initialise the Requisition list
        /// </summary>
        private void InitialiseRequisitionList()
        {
            // Created once so that OnRequisitionLinked, which ignores replies while the list is
            // null, can accept requisitions.
            if (_requisitionList == null)
            {
                RequisitionList = new SpecialisedObservableCollection<LinkedOrderRequisitionDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Initialise the Work Order List
        /// </summary>
        private void InitialiseWorkOrderList()
        {
            // Created once. OnWorkOrderLinked ignores replies while this list is null.
            if (_workOrderList == null)
            {
                WorkOrderList = new SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel>(NavigationContext);
            }
        }

        #endregion Initialisers

        /// <summary>
        /// Extract navigation parameter
        /// </summary>
        private void ExtractParameters(TaskDetailsData parameter)
        {
            // A null parameter leaves the earlier ids, name and ePermit mode unchanged.
            if (parameter != null)
            {
                _modId = parameter.ModId;
                _vesselId = parameter.VesselId;
                _vesselName = parameter.VesselName;
                // Assigned through the property so that bindings on the ePermit mode are notified.
                this.IsVesselConfigEPermitChecked = parameter.IsVesselConfigEPermitChecked;
            }
        }

        /// <summary>
        /// Toggles the links.
        /// </summary>
        /// <param name="linkType">
        /// The link type.
        /// </param>
        private void ToggleLinks(TaskLinkType linkType)
        {
            // Exactly one flag becomes true when linkType matches one of the five sections. Any
            // other value hides every section, which disables Unlink and makes Link do nothing.
            IsJSAVisible = linkType == TaskLinkType.JSA;
            IsDefectManagerVisible = linkType == TaskLinkType.DefectManager;
            IsPermitsVisible = linkType == TaskLinkType.Permits;
            IsRequisitionVisible = linkType == TaskLinkType.Requisition;
            IsWorkOrderVisible = linkType == TaskLinkType.WorkOrder;

            // The newly visible section changes which selection CanUnlink reads, so the commands
            // are re-evaluated.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Determines whether this instance can link.
        /// </summary>
        /// <returns>
        /// Always true.
        /// </returns>
        private bool CanLink()
        {
            // Linking is never blocked. What it does depends only on the visible section.
            return true;
        }

        /// <summary>
        /// Link an entity to current MOC task
        /// </summary>
        private void Link()
        {
            // Dispatches by section. The permits section branches again on the ePermit mode:
            // ordinary permits are added directly, while ePermits go through a picker.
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

        /// <summary>
        ///  Link an ePermit to the MOC Task
        /// </summary>
        private void LinkEPermit()
        {
            // The ids of ePermits that are already linked and not deleted are sent to the picker.
            // This stays null when there are none.
            List<string> linkedEPermitIds = null;

            if (EPermits != null && EPermits.Any())
            {
                linkedEPermitIds = EPermits.Where(x => !x.IsDeleted).Select(x => x.EphId).ToList();
            }

            var statusIdsAddedByDefault = new List<string> { EnumsHelper.GetKeyValue(VesEPermitStatus.Open), EnumsHelper.GetKeyValue(VesEPermitStatus.Closed), EnumsHelper.GetKeyValue(VesEPermitStatus.Draft), EnumsHelper.GetKeyValue(VesEPermitStatus.Pending), EnumsHelper.GetKeyValue(VesEPermitStatus.Rejected) };

            // The picker allows multiple selection and starts with the five listed statuses
            // selected. ParentId is this tab's ID, the same prefix its messenger tokens use.
            var parameter = new LinkEPermitNavigationParameter
            {
                VesselId = _vesselId,
                LinkedPermitIds = linkedEPermitIds,
                IsMultiSelectPermits = true,
                ParentId = ID,
                IsCheckModuleAssociationAlreadyExists = false,
                DefaultStatusIdsToBeSelected = statusIdsAddedByDefault
            };

            VMService.ModuleNavigationService.Common.NavigateToLinkVesselEPermitView(NavigationContext, parameter);
        }

        /// <summary>
        /// Link JSA with Wizard Task
        /// </summary>
        private void LinkJSA()
        {
            // The picker's choice arrives later through OnJSALinked rather than as a return value.
            VMService.ModuleNavigationService.Common.NavigateLinkJSADialog(NavigationContext, GetJSAParameters());
        }

        /// <summary>
        /// Link permits with Wizard Task
        /// </summary>
        private void LinkPermit()
        {
            // Ordinary permits are added in place through PermitList rather than through a picker.
            // The task's start and end dates are passed first, when the tab has a parameter.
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
        /// Links the work order.
        /// </summary>
        private void LinkedWorkOrder()
        {
            // Selected work orders come back through OnWorkOrderLinked.
            VMService.ModuleNavigationService.Common.NavigateLinkWorkOrdersDialog(NavigationContext, GetWorkOrderParameters());
        }

        /// <summary>
        /// Link defect with Wizard Task
        /// </summary>
        private void LinkDefect()
        {
            // Selected defects come back through OnDefectLinked.
            VMService.ModuleNavigationService.Common.NavigateLinkVesselDefectsDialog(NavigationContext, GetDefectParameters());
        }

        /// <summary>
        /// Link requisition with Wizard Task
        /// </summary>
        private void LinkRequisition()
        {
            // Selected requisitions come back through OnRequisitionLinked.
            VMService.ModuleNavigationService.Common.NavigateLinkVesselRequisitionDialog(NavigationContext, GetRequisitionParameters());
        }

        /// <summary>
        /// Gets the defect parameters.
        /// </summary>
        /// <returns>
        /// Get Activity Parameters
        /// </returns>
        private Dictionary<string, object> GetDefectParameters()
        {
            // DefectIds lists the defects already linked and not deleted, so the picker can
            // account for them. It is null when no defects are linked.
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "DefectIds", _defectList != null && _defectList.Any() ? _defectList.Where(x => !x.IsDeleted).Select(defect => defect.DefectId).ToList() : null }
            };
        }

        /// <summary>
        /// Gets the requisition parameters.
        /// </summary>
        /// <returns>
        /// Get Requisition Parameters
        /// </returns>
        private Dictionary<string, object> GetRequisitionParameters()
        {
            // LinkedRequisition carries the order ids already linked and not deleted, or null when
            // there are none.
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "LinkedRequisition", _requisitionList != null && _requisitionList.Any() ? _requisitionList.Where(x => !x.IsDeleted).Select(order => order.OrderId).ToList() : null }
            };
        }

        /// <summary>
        /// Gets the work order parameters.
        /// </summary>
        /// <returns>
        /// Get Work Order Parameters
        /// </returns>
        private Dictionary<string, object> GetWorkOrderParameters()
        {
            // LinkedWorkOrders carries the work order ids already linked and not deleted, or null
            // when there are none.
            return new Dictionary<string, object>
            {
                { "ParentId", ID },
                { "VesselId", _vesselId },
                { "VesselName", _vesselName },
                { "LinkedWorkOrders", _workOrderList != null && _workOrderList.Any() ? _workOrderList.Where(x => !x.IsDeleted).Select(order => order.WorkOrderId).ToList() : null }
            };
        }

        /// <summary>
        /// Gets the JSA parameters.
        /// </summary>
        /// <returns>
        /// Get JSA parameters
        /// </returns>
        private Common.ModuleNavigation.JobSafetyAnalysis.JSANavigationParameter GetJSAParameters()
        {
            // Add statues to be advanced search
            var statusIds = new List<string>
                { 
                    EnumsHelper.GetKeyValue(JSAStatus.Draft),
                    EnumsHelper.GetKeyValue(JSAStatus.Pending),
                    EnumsHelper.GetKeyValue(JSAStatus.Authorised),
                    EnumsHelper.GetKeyValue(JSAStatus.Postponed),
                    EnumsHelper.GetKeyValue(JSAStatus.ReOpened),
                    EnumsHelper.GetKeyValue(JSAStatus.Reviewed),
                    EnumsHelper.GetKeyValue(JSAStatus.ToBeAuthorised),
                    EnumsHelper.GetKeyValue(JSAStatus.ToBeReviewed),
               };

            // The picker receives the eight statuses above for its search, with
            // IsDisableUnSelectedStatus set, together with the ids of JSAs already linked.
            var jsaParameter = new Common.ModuleNavigation.JobSafetyAnalysis.JSANavigationParameter
            {
                vesselId = _vesselId,
                vesselName = _vesselName,
                ParentId = ID,
                LinkedJsaIds = GetLinkdJsaIds(),
                StatusIds = statusIds,
                IsDisableUnSelectedStatus = true
            };

            return jsaParameter;
        }

        /// <summary>
        /// Gets the linkd jsa ids.
        /// </summary>
        /// <returns>
        /// Get LINKD JSA ids
        /// </returns>
        private List<string> GetLinkdJsaIds()
        {
            // Returns null rather than an empty list when no JSA is linked.
            return _jsaList != null && _jsaList.Any() ? _jsaList.Where(x => !x.IsDeleted).Select(jsa => jsa.JsaId).ToList() : null;
        }

        /// <summary>
        /// Handles the SelectionChanged event of the SelectedJSA control.
        /// </summary>
        private void OnSelectedJSAChanged()
        {
            // Re-evaluates the commands after the JSA selection changes.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the external changes.
        /// </summary>
        private void RaiseExternalChanges()
        {
            // The null check matters because no owner may be subscribed, and Cleanup sets the
            // delegate back to null.
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Cleanup the resources in the view model
        /// </summary>
        public override void Cleanup()
        {
            #region Unregister Messenger

            // Unregisters with the same message types, tokens and handlers used in
            // RegisterMessengers, so no picker reply reaches this instance after cleanup.
            Messenger.Default.Unregister<JsaJobDetailResponseViewModel>(this, ID + "LinkJSA", OnJSALinked);
            Messenger.Default.Unregister<List<DefectWorkBasketResponseViewModel>>(this, ID + "LinkDefect", OnDefectLinked);
            Messenger.Default.Unregister<List<VesselOrderSearchResponseViewModel>>(this, ID + "LinkRequisition", OnRequisitionLinked);
            Messenger.Default.Unregister<List<EvraTo.Contracts.Custom.PlannedMaintenance.WorkBasketDetailResponse>>(this, ID + "LinkWorkOrders", OnWorkOrderLinked);
            Messenger.Default.Unregister<List<VesselEPermitResponse>>(this, ID + "LinkEPermit", OnEPermitLinked);

            #endregion Unregister Messenger

            // Drops the owner's callbacks so the tab no longer calls back into the owner.
            ExternalChanges = null;
            OnDocumentsUploaded = null;

            _editPermitCommand = null;
            // Each list is cleaned up before its field is cleared. After this, a Refresh would
            // create fresh, empty lists.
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

            // The selected items are cleaned up as well, even though they may already have been
            // cleaned as members of their lists.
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

            // Clearing the command fields means any later getter call builds new command
            // instances.
            _toggleLinksCommand = null;
            _linkCommand = null;
            _unlinkCommand = null;

            // The base cleanup runs last, after this tab has released its own state.
            base.Cleanup();
        }

        #endregion Private Methods
    }
}
