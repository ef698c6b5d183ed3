/*
 * Runs a dialog that links purchase requisitions to one vessel certificate. RefreshAsync reads the
 * vessel, the certificate and any already-linked requisitions from a parameter dictionary. It
 * looks up the vessel's "Class Survey" component and builds a one-root component and system-area
 * tree. Selecting a tree node loads that node's children and re-filters the requisition list.
 * LocateOrder then walks the tree down to the "Class Survey" component, one child-loaded event at
 * a time. The link command sends the selected requisitions that are not yet linked to the service,
 * notifies listeners through the messenger and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Certificates;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.PMSOrders;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    /// ViewModel for Order Link Requisition pop-up
    /// </summary>
    public class CertificatesLinkRequisitionDialogViewModel: BaseNavigationViewModel
    {
        /// <summary>
        /// Vessel taken from the refresh parameter; every service request and the requisition
        /// filter use it.
        /// </summary>
        private string _vesselId = null;
        private List<ComponentHierarchyResponse> _componentHierarchy;
        /// <summary>
        /// Target ids for the tree walk; both are cleared once the walk reaches its target.
        /// </summary>
        private string _selectedComponentId = null;
        private string _selectedSystemAreaId = null;
        private List<SystemAreaHierarchyResponse> _systemAreaHierarchyList = null;
        private List<string> _linkedRequisitions;
        /// <summary>
        /// Fallback component id for the hierarchy lookup when no target component is set.
        /// </summary>
        private string _selectedParentComponentId;
        /// <summary>
        /// Id of the vessel's "Class Survey" component, filled by GetComponentByVesIdAndName.
        /// </summary>
        private string _componentId = null;
        private string _systemAreaId = null;
        /// <summary>
        /// True while the tree walk toward _componentId is running;
        /// SetSelectedCategoryComponentTree clears it when the walk stops.
        /// </summary>
        private bool _isLocatingOrder = false;
        /// <summary>
        /// Lets the first GetChildComponents call skip refreshing the requisition list; every later
        /// selection refreshes it.
        /// </summary>
        private bool _isInitialLoad = true;
        /// <summary>
        /// Node whose child-loaded handler the next walk step removes, so an old node can't restart
        /// the walk.
        /// </summary>
        private ComponentCategoryTreeResponseViewModel _previousSelectedCategoryComponent;
        private string _hierarchyTemplateId;
        /// <summary>
        /// Set from the vessel's UseSpecificationTreeView attribute and passed with every tree
        /// request.
        /// </summary>
        private bool _useTreeWithComponentHierarchy;


        #region Properties
        private VesselCertificatePreviewViewModel _selectedVesselCertificate;
        
        /// <summary>
        /// Gets or sets the selected vessel certificate.
        /// </summary>
        /// <value>
        /// The selected vessel certificate.
        /// </value>
        public VesselCertificatePreviewViewModel SelectedVesselCertificate
        {
            get
            {
                return this._selectedVesselCertificate;
            }
            set
            {
                this.Set(() => this.SelectedVesselCertificate, ref this._selectedVesselCertificate, value);
            }
        }

        private List<PurchaseOrderType> _orderTypeList;
        /// <summary>
        /// Gets or sets the order type list.
        /// </summary>
        /// <value>
        /// The order type list.
        /// </value>
        public List<PurchaseOrderType> OrderTypeList
        {
            get { return _orderTypeList; }
            set { Set(() => OrderTypeList, ref _orderTypeList, value); }
        }


        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _categoryComponent;
        /// <summary>
        /// Gets or sets the Category Inventory and System Area Component.
        /// </summary>
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> CategoryComponent
        {
            get { return this._categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }

        /// <summary>
        /// Changing this node drives both the tree and the requisition list through the setter.
        /// </summary>
        private ComponentCategoryTreeResponseViewModel _selectedCategoryComponent;
        /// <summary>
        /// Gets or sets Selected Component
        /// </summary>
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent
        {
            get { return _selectedCategoryComponent; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same node
                // again triggers no reload.
                if(Set(() => SelectedCategoryComponent, ref _selectedCategoryComponent, value))
                {
                    if(SelectedCategoryComponent != null)
                    {
                        // Not awaited: it loads the node's children and re-filters RequisitionList
                        // while the setter returns.
                        GetChildComponents();
                    }

                    // The selection change can change which requisitions are shown, so the link
                    // button's state is re-checked.
                    RaiseCommandChanges();
                }
            }
        }

        private CertificatesLinkRequisitionCollectionViewModel _requisitionList;
        /// <summary>
        /// Gets or sets RequisitionList
        /// </summary>
        public CertificatesLinkRequisitionCollectionViewModel RequisitionList
        {
            get { return _requisitionList; }
            set { Set(() => RequisitionList, ref _requisitionList, value); }
        }

        private RelayCommand _linkRequisitionCommand;
        /// <summary>
        /// LinkRequisitionCommand
        /// </summary>
        public RelayCommand LinkRequisitionCommand
        {
            get
            {
                // Created lazily on first access, with CanLinkRequisition deciding whether it can
                // run; Cleanup nulls it, so a later read makes a new one.
                return _linkRequisitionCommand ?? (_linkRequisitionCommand = new RelayCommand(async () => await LinkRequisition(), CanLinkRequisition));
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificatesLinkRequisitionDialogViewModel"/> class.
        /// </summary>
        public CertificatesLinkRequisitionDialogViewModel()
            : base("Link Requisition", "Link Requisition")
        {
            //Initialize Purchase Order Type for Requisition List
            OrderTypeList = new List<PurchaseOrderType>();
            
            // Fills the list with every PurchaseOrderType value in declaration order.
            foreach(PurchaseOrderType purchaseOrderType in Enum.GetValues(typeof(PurchaseOrderType)) )
            {
                OrderTypeList.Add(purchaseOrderType);
            }

            //Initialize for Designer View
            if(this.IsInDesignMode)
            {
                this.RequisitionList = new CertificatesLinkRequisitionCollectionViewModel(Common.Services.Default.NavigationContext.DesignContext(), null, null, null, null);
                this.RequisitionList.Add(new VesselOrderSearchResponseViewModel(new VesselOrderSearchResponse(),Common.Services.Default.NavigationContext.DesignContext()) 
                { 
                    DepartmentName = "Elect.",
                });
             
                //Testing certificate
                this.SelectedVesselCertificate = new VesselCertificatePreviewViewModel(Common.Services.Default.NavigationContext.DesignContext(), new Common.Model.Marine.CertificateManager.CertificatePreview { Name = "Test", Validity = 60, DateFrom = DateTime.Now, DateTo = DateTime.Now }, false);
                
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Asynchronously Refresh the screens
        /// </summary>
        /// <param name="parameter">Any Parameters to be passed</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Expects a Dictionary<string, object>; any other parameter type leaves the dialog
            // unloaded. The keys VesselName, VesselId and SelectedVesselCertificate are read with
            // the indexer, so a missing one throws KeyNotFoundException.
            if(parameter != null)
            {
                Dictionary<string, object> refreshParameter = parameter as Dictionary<string, object>;

                if(refreshParameter != null)
                {
                    string vesselName = refreshParameter["VesselName"] as string;
                    _vesselId = refreshParameter["VesselId"] as string;
                    this.SelectedVesselCertificate = refreshParameter["SelectedVesselCertificate"] as VesselCertificatePreviewViewModel;

                    // Must run after _vesselId is set, because the lookup request uses it to find
                    // the component id that the walk later targets.
                    await GetComponentByVesIdAndName();

                    // LinkedRequisition is optional; without it _linkedRequisitions keeps its
                    // earlier value.
                    if(refreshParameter.ContainsKey("LinkedRequisition"))
                    {
                        _linkedRequisitions = refreshParameter["LinkedRequisition"] as List<string>;
                    }                    

                    if(!string.IsNullOrWhiteSpace(_vesselId))
                    {
                        // The root node is a synthetic entry named after the vessel; its children
                        // come from the tree refresh below.
                        ComponentCategoryTreeResponseViewModel categoryComponent = new ComponentCategoryTreeResponseViewModel(
                            new ComponentCategoryTreeResponse
                            {
                                Name = vesselName,
                            }, NavigationContext);

                        if(CategoryComponent == null)
                        {
                            CategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(NavigationContext);
                        }

                        // Each refresh adds one more root; the selections below always take the
                        // first one.
                        CategoryComponent.Add(categoryComponent);

                        CancellationToken token = GetCurrentCancellationToken();

                        // Must finish before the request is built, because it sets
                        // _useTreeWithComponentHierarchy.
                        await CheckNewSysteamAreaComponentTreeApplicable(_vesselId, token);

                        SystemAreaTreeSearchRequest searchRequest = new SystemAreaTreeSearchRequest()
                        {
                            VesselId = _vesselId,
                            ShowMasterTree = false,
                            RefreshTree = false,
                            HierarchyTemplateId = _hierarchyTemplateId,
                            UseTreeWithComponentHierarchy = _useTreeWithComponentHierarchy
                        };

                        await categoryComponent.RefreshInventoryComponentSystemAreaTree(searchRequest, token);
                    }

                    if(CategoryComponent != null && CategoryComponent.Any())
                    {
                        // Selecting the root triggers GetChildComponents through the setter. On
                        // the first call that creates RequisitionList without refreshing it.
                        SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
                    }

                    if(SelectedCategoryComponent != null)
                    {
                        _selectedSystemAreaId = _systemAreaId;
                        _selectedComponentId = _componentId;
                        // Same instance as above, so Set reports no change and no second reload
                        // starts.
                        SelectedCategoryComponent = CategoryComponent.FirstOrDefault();
                        SelectedCategoryComponent.IsSelected = true;
                    }
                    else
                    {
                        _selectedSystemAreaId = null;
                        _selectedComponentId = null;
                    }

                    CancellationToken cancelToken = GetCurrentCancellationToken();

                    // The hierarchy is fetched only when an id is known. With both ids it comes
                    // from the component hierarchy, and with only a system area id from the system
                    // area hierarchy. Otherwise the earlier lists are kept.
                    if(!string.IsNullOrWhiteSpace(this._componentId) && !string.IsNullOrWhiteSpace(this._systemAreaId))
                    {
                        this._componentHierarchy = await this.VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest
                        {
                            VesselId = this._vesselId,
                            ComponentId = this._componentId,
                            SystemAreaId = this._systemAreaId
                        }, cancelToken);
                    }
                    else if(string.IsNullOrWhiteSpace(this._componentId) && !string.IsNullOrWhiteSpace(this._systemAreaId))
                    {
                        this._systemAreaHierarchyList = await this.VMService.DataService.VesselServiceCoreAPI.GetSystemAreaHierarchy(_systemAreaId, cancelToken);
                    }

                    // Starts the walk toward the "Class Survey" component without waiting for it.
                    LocateOrder();

                }
            }
        }

        /// <summary>
        /// Subscribed to RequisitionList.OnSelectedItemsChanged, so ticking or unticking a
        /// requisition re-evaluates CanLinkRequisition.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(LinkRequisitionCommand != null)
                LinkRequisitionCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Always looks up the component named "Class Survey" on _vesselId. If the call is
        /// cancelled or returns null, _componentId keeps its previous value.
        /// </summary>
        public async Task GetComponentByVesIdAndName()
        {
            // Drops the previous token before a new one is created for this call.
            base.ReleaseCurrentCancelationToken();
            ComponentDetail result = null;

            this.AddIsBusy();
            try
            {
                GetComponentByVesIdAndNameRequest request = new GetComponentByVesIdAndNameRequest()
                {
                    VesselId = _vesselId,
                    ComponentName = "Class Survey"
                };

                result = await this.VMService.DataService.VesselServiceCoreAPI.GetComponentByVesIdAndName(request, CreateCurrentCancelationToken());
            }
            catch(OperationCanceledException)
            {

            }
            finally
            {
                // In finally so the busy count added above is always removed, even after a
                // cancellation or another exception.
                base.RemoveIsBusy();
            }

            if(result != null)
            {
                this._componentId = result.ComponentId;
            }
        }

        /// <summary>
        /// Walks one level of the tree toward the target. It picks a child of the selected node and
        /// selects it, then re-subscribes to that child's loaded event to continue. Lookups use
        /// _componentHierarchy and _systemAreaHierarchyList.
        /// </summary>
        private void SetSelectedCategoryComponetTree()
        {
            ComponentCategoryTreeResponseViewModel categoryComponetFound = null;

            // Try to find the Component in the component hierachy.
            // If not found find the top most System area that has the component in the hierachy.
            if(!string.IsNullOrWhiteSpace(this._selectedComponentId))
            {
                categoryComponetFound = SelectedCategoryComponent.ChildCategoryComponent
                    .Where(x => x.ComponentId == _selectedComponentId)
                    .FirstOrDefault();
            }

            // Without an exact match, the first child that lies on the path is taken. With a
            // target component, that is a child whose ComponentId is a ParentId or whose
            // CategoryId is a PgrId in the hierarchy. With only a system area, it is a child
            // without a ComponentId whose CategoryId equals a trimmed SystemAreaId.
            if(categoryComponetFound == null)
            {
                if(!string.IsNullOrWhiteSpace(this._selectedComponentId))
                {
                    categoryComponetFound = SelectedCategoryComponent.ChildCategoryComponent
                    .Where(x => _componentHierarchy.Where(a => !String.IsNullOrWhiteSpace(a.ParentId))
                    .Select(b => b.ParentId).ToList().Contains(x.ComponentId) ||
                        _componentHierarchy.Where(z => !String.IsNullOrWhiteSpace(z.PgrId))
                        .Select(y => y.PgrId).ToList().Contains(x.CategoryId))
                    .FirstOrDefault();
                }
                else if(!string.IsNullOrWhiteSpace(this._systemAreaId))
                {
                    categoryComponetFound = SelectedCategoryComponent.ChildCategoryComponent
                        .Where(x =>
                            _systemAreaHierarchyList.Where(z => !String.IsNullOrWhiteSpace(z.SystemAreaId))
                            .Select(y => y.SystemAreaId.Trim()).ToList().Contains(x.CategoryId)
                            && string.IsNullOrWhiteSpace(x.ComponentId))
                        .FirstOrDefault();
                }
                   
            }

            if(categoryComponetFound != null)
            {
                // An exact component match ends the walk by clearing the targets. Any other node
                // gets a handler, so the walk continues once that node's children load.
                if(!String.IsNullOrWhiteSpace(categoryComponetFound.ComponentId) && categoryComponetFound.ComponentId.Equals(this._selectedComponentId))
                {
                    this._selectedSystemAreaId = null;
                    this._selectedComponentId = null;
                }
                else
                {
                    categoryComponetFound.OnChildCategoryComponentLoaded += SetSelectedCategoryComponetTree;
                }

                // Selecting the node starts loading its children through the setter; the handler
                // is attached before that.
                SelectedCategoryComponent = categoryComponetFound;
                SelectedCategoryComponent.IsSelected = true;
            }
            
        }
        /// <summary>
        /// Determine if Link Requisition is possible
        /// </summary>
        /// <returns>True if possible</returns>
        private bool CanLinkRequisition()
        {
            // Example: three selected rows with two already linked gives true; if all three are
            // already linked it gives false.
            return RequisitionList != null
                && RequisitionList.SelectedItems != null
                && RequisitionList.SelectedItems.Any(x => !x.IsAlreadyLinked);
        }
        private async Task LinkRequisition()
        {
            UpdateResponse<OrderCertificateDetail> result = null;
            ReleaseCurrentCancelationToken();

            // Only selected rows not yet linked are sent, each as an order number plus CoyId
            // accounting company. The certificate's log id is the source of the document
            // association.
            OrderCertificateDetail request = new OrderCertificateDetail()
            {
                SourceEntity = VesselModuleAssociationTable.Certificate,
                RelatedEntity = VesselModuleAssociationTable.Requisition,
                AssociationType = VesselModuleAssociationType.Document,
                SourceId = SelectedVesselCertificate.VesselCertificateLogId,
                VesselId = _vesselId,
                MappedOrders = RequisitionList.SelectedItems.Where(y => !y.IsAlreadyLinked)
                .Select(y => new EvraTo.DataServices.Shared.Contracts.Purchasing.PurchaseOrderIdentifier { OrderNumber = y.OrderNumber, AccountingCompanyId = y.CoyId }).ToList()            
            };

            AddIsBusy();

            try
            {
                // A cancellation is swallowed and leaves result null, which shows the failure
                // alert below.
                result = await VMService.DataService.VesselServiceCoreAPI.LinkCertificateToOrder(request, true, CreateCurrentCancelationToken());
            }
            catch(OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if(result != null)
            {
                //Send message back to Certificate Details to refres the Requisition list 
                VMService.DialogService.AlertOnUI(MessageType.Info, "Service requisition linked successfully.");
                // Sends the count of newly linked rows under the "CertificateLinkedRequisition"
                // token. Example: three selected with one already linked sends 2.
                Messenger.Default.Send(RequisitionList.SelectedItems.Where(y => !y.IsAlreadyLinked).Select(x => x.OrdId).Count(), "CertificateLinkedRequisition");
                // Clears the certificate's dirty flag before closing, so the link is not reported
                // as an unsaved change.
                SelectedVesselCertificate.ClearIsDirty();
                this.CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Service requisition linked failed.");
            }
        }

        /// <summary>
        /// Reloads the selected node's subtree, then points RequisitionList at that node. From the
        /// second call on, it also refreshes the list.
        /// </summary>
        private async Task GetChildComponents()
        {
            if(SelectedCategoryComponent == null)
            {
                // Returning early leaves _isInitialLoad unchanged, so the next real selection is
                // still treated as the first load.
                return;
            }

                CancellationToken cancelToken = GetCurrentCancellationToken();

                SystemAreaTreeSearchRequest searchRequest = new SystemAreaTreeSearchRequest()
                {
                    VesselId = _vesselId,
                    ShowMasterTree = false,
                    RefreshTree = false,
                    HierarchyTemplateId = _hierarchyTemplateId,
                    UseTreeWithComponentHierarchy = _useTreeWithComponentHierarchy
                };

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Task.WhenAll over one task completes exactly when that task does. The tree
                    // is loaded only when a vessel is known.
                    await Task.WhenAll(SelectedCategoryComponent.RefreshInventoryComponentSystemAreaTree(searchRequest, cancelToken));
                }

            if(RequisitionList == null)
            {
                // Created once and reused; later selections only change its filters.
                RequisitionList = new CertificatesLinkRequisitionCollectionViewModel(this.NavigationContext, _systemAreaId, _componentId, _vesselId, _linkedRequisitions);
                this.RequisitionList.OnSelectedItemsChanged += this.RaiseCommandChanges;
                this.RequisitionList.OnRefreshComplete += RefreshComplete;
            }
            // A node without SyaId filters by its own CategoryId as the system area. A node with
            // SyaId clears that filter and passes SyaId as TopSystemAreaId instead.
            if (string.IsNullOrWhiteSpace(SelectedCategoryComponent.SyaId))
            {
                RequisitionList.SystemAreaId = SelectedCategoryComponent.CategoryId;
            }
            else
            {
                RequisitionList.SystemAreaId = null;
            }
            RequisitionList.ComponentId = SelectedCategoryComponent.ComponentId;
            RequisitionList.LinkedRequisitions = _linkedRequisitions;
            RequisitionList.TopSystemAreaId = SelectedCategoryComponent.SyaId;
            // The list always shows Vendor orders, whichever type is first in OrderTypeList.
            RequisitionList.PurchaseOrderType = PurchaseOrderType.Vendor;
            if (!this._isInitialLoad)
            {
                // This busy count is removed only by RefreshComplete, which runs on the list's
                // OnRefreshComplete event.
                AddIsBusy();
                RequisitionList.Refresh();
            }

            this._isInitialLoad = false;
        }
        private void RefreshComplete()
        {
            RemoveIsBusy();
        }
        /// <summary>
        /// Sets the walk target to the "Class Survey" component and re-selects the root as the
        /// walk's starting point. It replaces the cancellation token, then starts the hierarchy
        /// fetch without awaiting it.
        /// </summary>
        private void LocateOrder()
        {
            this._selectedComponentId = this._componentId;
            this._isLocatingOrder = true;
            SelectedCategoryComponent = this.CategoryComponent.FirstOrDefault();
            SelectedCategoryComponent.IsSelected = true;

            base.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            var task = GetComponentAreaHierarcyPath(cancelToken);
        }

        private async Task GetComponentAreaHierarcyPath(CancellationToken cancelToken)
        {
            // Outside the walk, the target comes from the selected node. A component node gives
            // its own id; a system area node gives its CategoryId as the system area and its
            // ParentComponentId as the component.
            if(!this._isLocatingOrder && SelectedCategoryComponent != null)
            {
                if(!string.IsNullOrWhiteSpace(this.SelectedCategoryComponent.ComponentId))
                {
                    this._selectedComponentId = this.SelectedCategoryComponent.ComponentId;
                }
                else
                {
                    //This is a system area
                    this._selectedSystemAreaId = this.SelectedCategoryComponent.CategoryId;
                    this._selectedComponentId = this.SelectedCategoryComponent.ParentComponentId;
                }
            }

            // The hierarchy is fetched during the walk, or for a node without SyaId. Only a
            // component id is sent, falling back to _selectedParentComponentId when no target is
            // set.
            if(this._isLocatingOrder || (this.SelectedCategoryComponent != null && string.IsNullOrWhiteSpace(this.SelectedCategoryComponent.SyaId)))
            {
                try
                {
                    string componentId = string.IsNullOrWhiteSpace(this._selectedComponentId) ? this._selectedParentComponentId : this._selectedComponentId;
                    if(!string.IsNullOrWhiteSpace(componentId))
                    {
                        this._componentHierarchy = await VMService.DataService.VesselServiceCoreAPI.GetComponentHierarchy(new GetComponentHierarchyRequest
                        {
                            VesselId = this._vesselId,
                            ComponentId = componentId,
                            SystemAreaId = null
                        }, cancelToken);
                    }
                }
                catch(OperationCanceledException)
                {

                }

                if(_isLocatingOrder)
                {
                    this.SetSelectedCategoryComponentTree();
                }
            }
        }

        /// <summary>
        /// Runs one step of the walk from the selected node and re-runs from the child-loaded event
        /// of the node it picks. Without a non-empty _componentHierarchy it does nothing.
        /// </summary>
        private void SetSelectedCategoryComponentTree()
        {
            bool isMatchFound = false;

            // Setting this here keeps later steps, started from child-loaded events, in locating
            // mode.
            _isLocatingOrder = true;

            if(this._componentHierarchy != null && this._componentHierarchy.Any())
            {
                //Remove the event listener for previous selected category component
                if(_previousSelectedCategoryComponent != null)
                {
                    // Unhooks the node picked by the last fallback step, so it can't start a
                    // second walk when it loads again.
                    _previousSelectedCategoryComponent.OnChildCategoryComponentLoaded -= SetSelectedCategoryComponentTree;
                }

                ComponentCategoryTreeResponseViewModel categoryComponetFound = null;

                //Try to find the component in the hierachy
                //If not found find the System area that has the component in the hierachy

                categoryComponetFound = this.SelectedCategoryComponent.ChildCategoryComponent
                    .FirstOrDefault(x => x.ComponentId == this._selectedComponentId);

                if(categoryComponetFound == null)
                {

                    // Takes the first child that lies on the path: its SyaId is a TopSystemAreaId,
                    // its ComponentId is a ParentId, or its CategoryId is a PgrId in the
                    // hierarchy.
                    categoryComponetFound = SelectedCategoryComponent.ChildCategoryComponent
                     .Where(x => _componentHierarchy.Where(a => !String.IsNullOrWhiteSpace(a.TopSystemAreaId))
                     .Select(b => b.TopSystemAreaId).ToList().Contains(x.SyaId) || _componentHierarchy.Where(a => !String.IsNullOrWhiteSpace(a.ParentId)).Select(b => b.ParentId).ToList().Contains(x.ComponentId) ||
                            _componentHierarchy.Where(z => !String.IsNullOrWhiteSpace(z.PgrId))
                            .Select(y => y.PgrId).ToList().Contains(x.CategoryId))
                             .FirstOrDefault();
                    _previousSelectedCategoryComponent = categoryComponetFound;
                }
                    
                

                if(categoryComponetFound != null)
                {
                    //If these equal then we have loaded the correct score
                    if(categoryComponetFound.ComponentId == this._selectedComponentId)
                    {
                        this._selectedSystemAreaId = null;
                        this._selectedComponentId = null;
                        this._isLocatingOrder = false;
                    }
                    else if(!String.IsNullOrWhiteSpace(categoryComponetFound.ComponentId) && categoryComponetFound.ComponentId != this._selectedComponentId && categoryComponetFound.CategoryId == this._selectedSystemAreaId)
                    {
                        isMatchFound = true;
                        this._selectedSystemAreaId = null;
                        this._selectedComponentId = null;
                        this._isLocatingOrder = false;
                    }
                    else
                    {
                        // Any other node is an intermediate step; its handler continues the walk
                        // after its children load.
                        categoryComponetFound.OnChildCategoryComponentLoaded += SetSelectedCategoryComponentTree;
                    }

                    if(!isMatchFound)
                    {
                        // Selecting the node starts its child load through the setter, which then
                        // fires the handler attached above.
                        this.SelectedCategoryComponent = categoryComponetFound;
                    }

                    SelectedCategoryComponent.IsSelected = true;
                }

            }
        }

        /// <summary>
        /// Sets _useTreeWithComponentHierarchy from the vessel's UseSpecificationTreeView
        /// attribute. A missing vessel id, a cancellation, a missing attribute or a null ValueBit
        /// all give false.
        /// </summary>
        private async Task CheckNewSysteamAreaComponentTreeApplicable(string vesselId, CancellationToken token)
        {
            List<VesselSpecificAttribute> vesselSpecificAttribute = null;
            AddIsBusy();
            try
            {
                if(!string.IsNullOrWhiteSpace(vesselId))
                {

                    vesselSpecificAttribute = await VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributes(new GetVesselSpecificAttributesRequest()
                    {
                        VesselId = vesselId,
                        AttributeType = new List<VesselSpecificAttributeType>() { VesselSpecificAttributeType.UseSpecificationTreeView }
                    },
                   token);

                }
            }
            catch(OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // The match is made on the attribute's lookup code, which comes from EnumsHelper for
            // the enum value.
            if(vesselSpecificAttribute != null && vesselSpecificAttribute.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.UseSpecificationTreeView)))
            {
                var specificAttribute = vesselSpecificAttribute.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue<VesselSpecificAttributeType>(VesselSpecificAttributeType.UseSpecificationTreeView));
                if(specificAttribute != null && specificAttribute.ValueBit.HasValue)
                {
                    _useTreeWithComponentHierarchy = specificAttribute.ValueBit.Value;
                }
                else
                {
                    _useTreeWithComponentHierarchy = false;
                }
            }
            else
            {
                _useTreeWithComponentHierarchy = false;
            }

        }

        /// <summary>
        /// Releases lists, child view models and event subscriptions so that nothing holds this
        /// dialog after it closes.
        /// </summary>
        public override void Cleanup()
        {
            if(_linkedRequisitions != null)
            {
                // This is the list instance that came in the refresh parameter and was handed to
                // RequisitionList, so the caller's list is emptied as well.
                _linkedRequisitions.Clear();
                _linkedRequisitions = null;
            }

            if(OrderTypeList != null)
            {
                OrderTypeList.Clear();
                OrderTypeList = null;
            }

            if(_componentHierarchy != null)
            {
                _componentHierarchy.Clear();
                _componentHierarchy = null;
            }

            if(_systemAreaHierarchyList != null)
            {
                _systemAreaHierarchyList.Clear();
                _systemAreaHierarchyList = null;
            }

            if(_categoryComponent != null)
            {
                _categoryComponent.Cleanup();
                _categoryComponent = null;
            }

            if(_selectedCategoryComponent != null)
            {
                _selectedCategoryComponent.Cleanup();
                _selectedCategoryComponent = null;
            }

            if(this.RequisitionList != null)
            {
                // The handlers are removed before the list is cleaned up, so the list can't call
                // back into this view model afterwards.
                this.RequisitionList.OnSelectedItemsChanged -= this.RaiseCommandChanges;
                this.RequisitionList.OnRefreshComplete -= RefreshComplete;
                this.RequisitionList.Cleanup();
                this.RequisitionList = null;
            }

            if(_previousSelectedCategoryComponent != null)
            {
                _previousSelectedCategoryComponent.Cleanup();
                _previousSelectedCategoryComponent = null;
            }



            // Nulling the backing field means a later read of LinkRequisitionCommand builds a
            // fresh command.
            this._linkRequisitionCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
