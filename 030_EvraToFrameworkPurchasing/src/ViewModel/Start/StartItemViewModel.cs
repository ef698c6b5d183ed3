/*
 * Drives the detail pane for one purchase order. Refresh hands in an OrderItemViewModel.
 * RefreshParameter then reloads the order from the server, gathers header data (vessel position,
 * storage and stock flags, marketplace flag), module rights and freight-order authorisation state,
 * and rebuilds the quick-action list and the grouped Actions menu. Which menu items appear depends
 * on order stage, order status and security-key permissions. Menu commands open dialogs, navigate
 * to other modules, or call the purchasing data service and then send an EntityChangedMessage so
 * other views reload the order. Most methods read the current order through Parameter cast to
 * OrderItemViewModel, and share one current cancellation token and the AddIsBusy/RemoveIsBusy busy
 * state.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.DataServiceSharedContracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.DefectManager;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using static EvraTo.Framework.Purchasing.ViewModel.Data.Enumerations;
using EvraTo.Framework.Purchasing.ViewModel.Start.AuthoriseOrder;
using EvraTo.Framework.Purchasing.ViewModel.Start.FreightDetails;
using EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms;
using EvraTo.Framework.Purchasing.ViewModel.Start.Memos;
using EvraTo.Framework.Purchasing.ViewModel.Start.Summary;
using EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Purchasing.ViewModel.Start.SupportingDocuments;
using EvraTo.Framework.Purchasing.ViewModel.Start.VChatTab;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.Common.Helpers.ContextDataHelper;
using EvraTo.Contracts.Custom.Purchasing;
using VesselModuleAssociationType = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType;
using VesselModuleAssociationTable = EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationTable;

namespace EvraTo.Framework.Purchasing.ViewModel.Start
{
    /// <summary>
    /// Detail view model whose tab children are built in InitialiseItems and released in Cleanup.
    /// Event and messenger subscriptions made in the constructor are removed in Cleanup, so Cleanup
    /// must run when the view is discarded.
    /// </summary>
    public sealed class StartItemViewModel : DetailViewModel
    { 
        #region Parameter Data      

        #region Public Delegates
        /// <summary>
        /// Callback signature used to let an owner rebuild its context menu after the Actions
        /// collection is replaced.
        /// </summary>
        public delegate void SetOrderContextMenu();
        /// <summary>
        /// Invoked from the Actions setter only when Set reports that the value actually changed.
        /// Cleanup sets it to null.
        /// </summary>
        public SetOrderContextMenu OrderActions;
        #endregion

        /// <summary>
        /// Order statuses that allow the Goods Receipt quick action for a PO-stage order.
        /// PartialDelivered is handled separately in GetQuickActions and also needs
        /// _isValidStatusForReceiptOfOrder.
        /// </summary>
        List<PurchaseOrderStatus> _expectedStatusListForGoodsReceipt = new List<PurchaseOrderStatus> { PurchaseOrderStatus.ValidatedGood, PurchaseOrderStatus.ClientAuthorizedGood, PurchaseOrderStatus.OrderRaisedGood, PurchaseOrderStatus.ClientAuthorizedAmended };
        /// <summary>
        /// Computed in RefreshParameter. It is true only when warehouse management is enabled in
        /// global settings, the order is at PO stage, the receipt security key grants permission,
        /// and GetVesselDetail finds the vessel type in the lookup list.
        /// </summary>
        bool _isValidStatusForReceiptOfOrder = false;
        /// <summary>
        /// Scratch buffer that both defect fetches in GetLinkedDefects append to. Its contents are
        /// then sorted into a new LinkedDefects collection and the buffer is cleared.
        /// </summary>
        List<LinkedDefectDetailsResponseViewModel> _defectList;
        private VChatTagsParameters _vchatTags;
        /// <summary>
        /// Set to true at the end of RefreshParameter and back to false at the end of
        /// GetLinkedDefects. The defect list is therefore reloaded only once per order refresh, and
        /// later calls keep the existing LinkedDefects.
        /// </summary>
        bool _requiredRefresh = false;
        /// <summary>
        /// Becomes true after CheckClaimInsuranceAccessAsync finishes, so the module lookup runs
        /// only on the first RefreshParameter of this instance.
        /// </summary>
        bool _isModulesLoaded = false;
        /// <summary>
        /// Written only by CheckClaimInsuranceAccessAsync. It also drives whether
        /// NavigateInsuaranceClaim can execute.
        /// </summary>
        bool _hasInsuranceClaimRights;
        bool _hasDefectManagerRights;
        /// <summary>
        /// Compared with CustomQueueResponse.ResponseId in OnQueueResponseReceived to pick out the
        /// queue response that belongs to this view model.
        /// </summary>
        string _reportRequestId;
        bool _hasProjectmaintainerAccess;
        /// <summary>
        /// Marketplace text entries from the marine API. Only the one whose VlkId matches
        /// MarketPlaceEnabledTag is used.
        /// </summary>
        List<MarketPlaceTextResponse> _marketPlaceTexts;
        /// <summary>
        /// Backing field for BelvitoCatalogTagText. GetMarketPlaceTexts writes it directly and
        /// raises the property change itself.
        /// </summary>
        string _belvitoCatalogTagText;

        #endregion

        #region  Commands     
        private RelayCommand _contractNoDetailCommand;
        public RelayCommand ContractNoDetailCommand
        {
            // Commands are created lazily on first access. Cleanup sets several backing fields to
            // null, and a later read would build a fresh command.
            get { return _contractNoDetailCommand ?? (_contractNoDetailCommand = new RelayCommand(ContractNoDetails)); }
        }
        private RelayCommand _convertCommand;
        public RelayCommand ConvertCommand
        {
            get { return _convertCommand ?? (_convertCommand = new RelayCommand(ConvertToEnquiry)); }
        }

        private RelayCommand _rollbackOrderCommand;
        public RelayCommand RollbackOrderCommand
        {
            get { return _rollbackOrderCommand ?? (_rollbackOrderCommand = new RelayCommand(RollbackOrder)); }
        }

        private RelayCommand _changeAccountCommand;
        public RelayCommand ChangeAccountCommand
        {
            get { return _changeAccountCommand ?? (_changeAccountCommand = new RelayCommand(ChangeAccountCode)); }
        }

        private RelayCommand _editOrderDetailsCommand;
        public RelayCommand EditOrderDetailsCommand
        {
            get { return _editOrderDetailsCommand ?? (_editOrderDetailsCommand = new RelayCommand(EditOrderDetails)); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        private RelayCommand _navigateOrderDetailsCommand;
        public RelayCommand NavigateOrderDetailsCommand
        {
            // Runs the same EditOrderDetails handler as EditOrderDetailsCommand, so both bindings
            // check the edit permission at execution time.
            get { return _navigateOrderDetailsCommand ?? (_navigateOrderDetailsCommand = new RelayCommand(EditOrderDetails)); }
        }
        private RelayCommand _requestAdditionalInfoCommand;
        public RelayCommand RequestAdditionalInfoCommand
        {
            // CanRequestAdditionalInfo enables this command only when the order has no open
            // request (IsRequestAdditionalInfo null or false). This makes it the complement of
            // CloseRequestCommand.
            get { return _requestAdditionalInfoCommand ?? (_requestAdditionalInfoCommand = new RelayCommand(RequestAdditionalInfo, CanRequestAdditionalInfo)); }
        }

        private RelayCommand _closeRequestCommand;
        public RelayCommand CloseRequestCommand
        {
            // CanCloseAdditionalInfoRequest enables this command only when IsRequestAdditionalInfo
            // is exactly true.
            get { return _closeRequestCommand ?? (_closeRequestCommand = new RelayCommand(CloseAdditionalInfoRequest, CanCloseAdditionalInfoRequest)); }
        }

        private RelayCommand _navigateInsuaranceClaim;
        public RelayCommand NavigateInsuaranceClaim
        {
            // Enabled only when _hasInsuranceClaimRights is set. RaiseCommandChanges asks the UI
            // to re-query this after the module rights load.
            get { return _navigateInsuaranceClaim ?? (_navigateInsuaranceClaim = new RelayCommand(NavigateInsuranceClaims, CanNavigateInsuranceClaims)); }
        }

        private RelayCommand<LinkedDefectDetailsResponseViewModel> _navigateToDefectManagerCommand;
        public RelayCommand<LinkedDefectDetailsResponseViewModel> NavigateToDefectManagerCommand
        {
            // The bound defect item is passed as the command parameter. NavigateToDefectManager
            // ignores null items.
            get { return _navigateToDefectManagerCommand ?? (_navigateToDefectManagerCommand = new RelayCommand<LinkedDefectDetailsResponseViewModel>(NavigateToDefectManager)); }
        }

        private RelayCommand _getDefectListCommand;
        public RelayCommand GetDefectListCommand
        {
            // Starts the linked-defect load without awaiting it. The reload happens only when
            // _requiredRefresh is set.
            get { return _getDefectListCommand ?? (_getDefectListCommand = new RelayCommand(GetDefectList)); }
        }

        private RelayCommand _navigateProjectMaintainerCommand;
        public RelayCommand NavigateProjectMaintainerCommand
        {
            // The handler re-checks _hasProjectmaintainerAccess, so executing the command without
            // access does nothing.
            get { return _navigateProjectMaintainerCommand ?? (_navigateProjectMaintainerCommand = new RelayCommand(NavigateToProjectCodeMaintainer)); }
        }

        #endregion

        #region Public properties
        public VChatTagsParameters VChatTags
        {
            get => _vchatTags;
            // Replaced on every RefreshParameter by GetVChatTags. It becomes null when the
            // parameter is not an OrderItemViewModel, and GetAllChatCounts passes that value on as
            // is.
            set => Set(() => VChatTags, ref _vchatTags, value);
        }
        /// <summary>
        /// Read-only to bindings. CheckClaimInsuranceAccessAsync raises the change notification
        /// after writing the field.
        /// </summary>
        public bool HasInsuranceClaimRights
        {
            get { return _hasInsuranceClaimRights; }
        }

        public bool HasDefectManagerRights
        {
            get { return _hasDefectManagerRights; }
        }
        private VesselPostionViewModel _vesselNextPosition;
        /// <summary>
        /// Vessel position shown in the header. Reset cleans up and clears the old instance before
        /// each header reload, and GetVesselCurrentPositions assigns the new one.
        /// </summary>
        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set
            {
                Set(() => VesselNextPosition, ref _vesselNextPosition, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _quickActions;
        public SpecialisedObservableCollection<MenuItem> QuickActions
        {
            // Lazily creates an empty collection, so bindings get a list even before the first
            // refresh or after Cleanup set it to null.
            get { return _quickActions ?? (_quickActions = new SpecialisedObservableCollection<MenuItem>()); }
            set
            {
                Set(() => QuickActions, ref _quickActions, value);
            }
        }

        private bool _isPOStage;
        public bool IsPOStage
        {
            get { return _isPOStage; }
            set
            {
                Set(() => IsPOStage, ref _isPOStage, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _actions;
        public SpecialisedObservableCollection<MenuItem> Actions
        {
            get { return _actions ?? (_actions = new SpecialisedObservableCollection<MenuItem>()); }
            set
            {
                // A new Actions collection from GetActions always differs from the old one, so
                // OrderActions is normally invoked on each menu rebuild.
                if (Set(() => Actions, ref _actions, value))
                    OrderActions?.Invoke();
            }
        }

        private SpecialisedObservableCollection<MenuItem> _statusActions;
        public SpecialisedObservableCollection<MenuItem> StatusActions
        {
            get { return _statusActions ?? (_statusActions = new SpecialisedObservableCollection<MenuItem>()); }
            set
            {
                Set(() => StatusActions, ref _statusActions, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _processActions;
        public SpecialisedObservableCollection<MenuItem> ProcessActions
        {
            get { return _processActions ?? (_processActions = new SpecialisedObservableCollection<MenuItem>()); }
            set
            {
                Set(() => ProcessActions, ref _processActions, value);
            }
        }

        private SpecialisedObservableCollection<MenuItem> _otherActions;
        public SpecialisedObservableCollection<MenuItem> OtherActions
        {
            get { return _otherActions ?? (_otherActions = new SpecialisedObservableCollection<MenuItem>()); }
            set
            {
                Set(() => OtherActions, ref _otherActions, value);
            }
        }

        /// <summary>
        /// Hold toggle rebuilt by GetStatusActions on each refresh. OnHoldRequisition resets its
        /// IsChecked if the user declines the confirmation.
        /// </summary>
        private MenuItemToggleButton _onHoldCommand;

        /// <summary>
        /// Tracking toggle. GetStatusActions creates it, RefreshParameter syncs its IsChecked with
        /// the order's IsTracked flag, and OnTrackingCommand reads IsChecked to decide the action.
        /// </summary>
        private MenuItemToggleButton _isTrackingCommand;

        /// <summary>
        /// Request and close menu items are rebuilt in GetStatusActions. Their enabled state comes
        /// from the bound commands' CanExecute methods.
        /// </summary>
        private MenuItem _additonalInfoRequest;

        private MenuItem _closeAdditonalInfoRequest;

        private bool _isFOStage;

        public bool IsFOStage
        {
            get { return _isFOStage; }
            set
            {
                Set(() => IsFOStage, ref _isFOStage, value);
            }
        }

        /// <summary>
        /// Null until GetLinkedDefects first runs. After a reload it is replaced with a new
        /// collection sorted by defect work number rather than changed in place.
        /// </summary>
        private SpecialisedObservableCollection<LinkedDefectDetailsResponseViewModel> _linkedDefects;
        public SpecialisedObservableCollection<LinkedDefectDetailsResponseViewModel> LinkedDefects
        {
            get { return _linkedDefects; }
            set { Set(() => LinkedDefects, ref _linkedDefects, value); }
        }

        private int _allChatCounts;
        /// <summary>
        /// Total chat count from VChatCountGetter. It also decides ShowChatIcon.
        /// </summary>
        public int AllChatCounts
        {
            get
            {
                return _allChatCounts;
            }
            set
            {
                Set(() => AllChatCounts, ref _allChatCounts, value);
            }
        }

        private bool _showChatIcon;
        /// <summary>
        /// True only when AllChatCounts is above zero. GetAllChatCounts recomputes it.
        /// </summary>
        public bool ShowChatIcon
        {
            get
            {
                return _showChatIcon;
            }
            set
            {
                Set(() => ShowChatIcon, ref _showChatIcon, value);
            }
        }
        private KPI _backgroundColor;
        /// <summary>
        /// KPI colour for the freight-order authorisation badge. RefreshParameter sets it only for
        /// FO-stage orders whose auth level is 1, or 0 with no order date.
        /// </summary>
        public KPI BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                Set(() => BackgroundColor, ref _backgroundColor, value);
            }
        }

        private string _iconText;
        public string IconText { get { return _iconText; } set { Set(() => IconText, ref _iconText, value); } }
        private string _iconDescription;
        public string IconDescription { get { return _iconDescription; } set { Set(() => IconDescription, ref _iconDescription, value); } }
        private bool _isAuthIconVisible;
        /// <summary>
        /// Reset to false on every refresh. It becomes true only for FO-stage orders that have an
        /// auth level and no OrderDate.
        /// </summary>
        public bool IsAuthIconVisible
        {
            get { return _isAuthIconVisible; }
            set { Set(() => IsAuthIconVisible, ref _isAuthIconVisible, value); }
        }

        /// <summary>
        /// Tab child view models created in InitialiseItems. The summary tab selects them through
        /// CreateTabSelection, and Cleanup cleans each one up. _vChatTab exists only when the chat
        /// security key grants permission.
        /// </summary>
        VesselOrderInvoiceViewModel _invoice;
        VesselOrderDeliveryViewModel _delivery;
        VesselOrderSuppliersViewModel _suppliers;
        VesselOrderQuoteAnalysisViewModel _quoteAnalysis;
        VesselOrderLinesViewModel _orderLines;
        SummaryTabViewModel _summary;
        SupportingDocumentsTabViewModel _supportingDocuments;
        VesselOrderBudgetViewModel _budget;
        MemoTabViewModel _memoList;
        VesselOrderAuditLogDetailsViewModel _auditLogs;
        ViewOrderLinksTabViewModel _linkTab;
        ProcLandingFormTabViewModel _landingTab;
        ProcVChatsTabViewModel _vChatTab;
        VesselOrderFreightCargoDetailsViewModel _freightCargoDetails;
        FreightDetailsTabViewModel _freightOrderDetails;
        OrderAuthoriseViewModel _authoriseOrder;
        OrderFOAuthoriseViewModel _authoriseOrderFO;

        #endregion

        #region Public Properties        
        public bool HasProjectmaintainerAccess
        {
            get { return _hasProjectmaintainerAccess; }
            set
            {
                Set(() => HasProjectmaintainerAccess, ref _hasProjectmaintainerAccess, value);
            }
        }
        public string BelvitoCatalogTagText
        {
            get { return _belvitoCatalogTagText; }
            set
            {
                Set(() => BelvitoCatalogTagText, ref _belvitoCatalogTagText, value);
            }
        }
        #endregion
        #region Constructors        
        /// <summary>
        /// Subscribes to queue responses and to the RefreshChatButton message. Cleanup unsubscribes
        /// both, because the service and the messenger would otherwise keep calling this instance.
        /// </summary>
        public StartItemViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
            IsInitialLoad = false;
            Messenger.Default.Register<bool>(this, "RefreshChatButton", RefreshChatButton);
        }        
        /// <summary>
        /// Design-time constructor. In the designer it refreshes with a sample order numbered 1 so
        /// bound views have data.
        /// </summary>
        public StartItemViewModel() : this(Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode) Refresh(new OrderItemViewModel(new OrderPreview() { OrderNumber = "1" }, Default.NavigationContext.DesignContext()));
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Entry point when an order is selected. It first pre-selects a tab requested by the
        /// incoming item, then starts the asynchronous reload without awaiting it, so callers
        /// return before any data arrives.
        /// </summary>
        public override void Refresh(object parameter)
        {
            InitialiseVChatTags();
            // Only the first matching flag selects a tab, in the order memos, attachments,
            // invoices. If the item asks for memos and invoices, only the memo tab is selected.
            // Tabs that are still null are skipped.
            if (parameter is OrderItemViewModel && ((OrderItemViewModel)parameter).IsMemoTabSelected && _memoList != null)
            {
                _memoList.IsSelected = ((OrderItemViewModel)parameter).IsMemoTabSelected;
            }
            else if (parameter is OrderItemViewModel && ((OrderItemViewModel)parameter).IsAttachmentsTabSelected && _supportingDocuments != null)
            {
                _supportingDocuments.IsSelected = ((OrderItemViewModel)parameter).IsAttachmentsTabSelected;
            }
            else if (parameter is OrderItemViewModel && ((OrderItemViewModel)parameter).IsInvoicesTabSelected && _invoice != null)
            {
                _invoice.IsSelected = ((OrderItemViewModel)parameter).IsInvoicesTabSelected;
            }
            // The initial-load flag is set before the reload starts. The constructor set it to
            // false.
            IsInitialLoad = true;
            _ = RefreshParameter(parameter);
        }
        #endregion



        #region Protected Methods
        /// <summary>
        /// The order of constructor arguments fixes the tab order. The optional chat tab is
        /// appended after the landing forms tab, and audit logs is added last in every case.
        /// </summary>
        protected override INavigationChildCollection InitialiseItems()
        {
            // The summary tab receives callbacks that switch to other tabs, so these fields must
            // be assigned before any callback runs. Each callback checks its field for null.
            _summary = new SummaryTabViewModel(NavigationContext, CreateTabSelection());
            _orderLines = new VesselOrderLinesViewModel(NavigationContext, "");
            _suppliers = new VesselOrderSuppliersViewModel(NavigationContext);
            _quoteAnalysis = new VesselOrderQuoteAnalysisViewModel(NavigationContext);
            _freightOrderDetails = new FreightDetailsTabViewModel(NavigationContext);
            _freightCargoDetails = new VesselOrderFreightCargoDetailsViewModel(NavigationContext, false);
            _delivery = new VesselOrderDeliveryViewModel(NavigationContext, false);
            // Both authorise tabs start hidden. Their own logic decides later whether to show
            // them.
            _authoriseOrder = new OrderAuthoriseViewModel(NavigationContext) { IsVisible = false };
            _authoriseOrderFO = new OrderFOAuthoriseViewModel(NavigationContext) { IsVisible = false };
            _invoice = new VesselOrderInvoiceViewModel(NavigationContext);
            _memoList = new MemoTabViewModel(NavigationContext);
            _supportingDocuments = new SupportingDocumentsTabViewModel(NavigationContext);
            _budget = new VesselOrderBudgetViewModel(NavigationContext);
            _linkTab = new ViewOrderLinksTabViewModel(NavigationContext);
            _landingTab = new ProcLandingFormTabViewModel(NavigationContext);
            _auditLogs = new VesselOrderAuditLogDetailsViewModel(NavigationContext);
            var tabList = new TabCollectionViewModel(NavigationContext, _summary, _orderLines, _suppliers, _quoteAnalysis, _freightOrderDetails, _freightCargoDetails, _delivery, _authoriseOrder, _authoriseOrderFO, _invoice, _memoList, _supportingDocuments
                                            , _budget, _linkTab, _landingTab);
            // Chat tab permission is read once, when the tab collection is built. A later change
            // in permission needs the items to be re-initialised.
            var vchatPermission = VMService.ModuleService.GetSecurityKey("Purchasing", "314079AD-A769-4A6D-A03B-E33A9C34266A").Permission;
            if (vchatPermission)
            {
                _vChatTab = new ProcVChatsTabViewModel(NavigationContext);
                tabList.Add(_vChatTab);
            }
            tabList.Add(_auditLogs);
            return tabList;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Fetches the total chat count for the current VChatTags and updates the chat icon. The
        /// busy state is added before the call and removed after it.
        /// </summary>
        private async System.Threading.Tasks.Task GetAllChatCounts()
        {
            AddIsBusy();
            var vchatObj = new VChatCountGetter();
            if (vchatObj != null)
            {
                AllChatCounts = await vchatObj.GetVChatCounts(_vchatTags);
            }
            ShowChatIcon = AllChatCounts > 0;
            RemoveIsBusy();
        }
        /// <summary>
        /// Makes sure VChatTags is not null before Refresh continues. RefreshParameter replaces the
        /// value immediately afterwards.
        /// </summary>
        private void InitialiseVChatTags()
        {

            if (_vchatTags == null)
            {
                VChatTags = new VChatTagsParameters();
            }
        }
        /// <summary>
        /// Opens the contract supplier view in view-only mode for the current order. The VesselId
        /// entry is the entity's VesselId when the item's VesselID is set, and null otherwise.
        /// ParentId is this view model's ID.
        /// </summary>
        public void ContractNoDetails()
        {
            if (Parameter != null)
            {
                OrderItemViewModel parameter = (OrderItemViewModel)(Parameter);
                Dictionary<string, object> additionalInfo = new Dictionary<string, object>
                {
                    {"VesselId", parameter.VesselID != null ? parameter.Entity.VesselId : null },
                    {"ContractSupplierTypeId", parameter.Entity.SupplierId },
                    {"VesselContractSupplierId", parameter.Entity.VcsId },
                    { "ParentId", ID },
                    { "IsViewOnly", true}
                };
                VMService.ModuleNavigationService.Common.VesselNavigationAuthorizeContractSupplier(NavigationContext, additionalInfo);
            }
        }

        /// <summary>
        /// Opens the defect manager at the given work order. The vessel is passed as a menu item
        /// built from the defect's vessel id and name.
        /// </summary>
        private void NavigateToDefectManager(LinkedDefectDetailsResponseViewModel item)
        {
            if (item != null)
            {
                VMService.ModuleNavigationService.DefectManager.NavigateToDefectManager(new DataServices.Shared.Contracts.Common.UserMenuItem() { Identifier = item.VesselId, DisplayText = item.VesselName }, null, item.DefectWorkOrderId);
            }
        }

        private void GetDefectList()
        {
            _ = GetLinkedDefects();
        }
        /// <summary>
        /// Loads defects linked to the current order from two sources into _defectList, then
        /// publishes them sorted. When _requiredRefresh is false it only empties the scratch buffer
        /// and leaves LinkedDefects alone.
        /// </summary>
        private async Task GetLinkedDefects()
        {
            if (LinkedDefects == null)
            {
                LinkedDefects = new SpecialisedObservableCollection<LinkedDefectDetailsResponseViewModel>(NavigationContext);
            }
            if (_defectList == null)
            {
                _defectList = new List<LinkedDefectDetailsResponseViewModel>();
            }
            // Cleans up and drops leftovers in the buffer before new results are appended, so
            // stale entries never reach LinkedDefects.
            if (_defectList != null && _defectList.Any())
            {
                _defectList.ForEach(x => x.Cleanup());
                _defectList.Clear();
            }
            if (_requiredRefresh)
            {
                // On a real reload the old defect items are cleaned up and removed before
                // fetching.
                if (LinkedDefects != null && LinkedDefects.Any())
                {
                    LinkedDefects.CleanupItems();
                    LinkedDefects.Clear();
                }
                // A reload needs an OrderItemViewModel parameter with an entity and a non-blank
                // OrderId. Otherwise LinkedDefects stays empty after the clear above.
                if (Parameter != null && Parameter is OrderItemViewModel && (((OrderItemViewModel)Parameter)?.Entity != null) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).Entity.OrderId))
                {
                    // Swaps the shared current cancellation token for a new one. Both fetches
                    // below use it.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    LinkedDefects.AddIsBusy();
                    try
                    {
                        // Both sources run concurrently and append to _defectList. Each fetch
                        // catches its own cancellation, and the catch here covers anything that
                        // escapes WhenAll.
                        await Task.WhenAll(
                            GetLinkedDefectsByOrderId(((OrderItemViewModel)Parameter).Entity.OrderId, token),
                            GetLinkedDefectCorrectiveActionDetails(((OrderItemViewModel)Parameter).Entity.VesselId, ((OrderItemViewModel)Parameter).Entity.OrderId, token));
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        // Busy state is removed in finally, so the defect list never stays busy
                        // after a cancelled or failed fetch.
                        LinkedDefects.RemoveIsBusy();
                    }

                    if (_defectList != null && _defectList.Any())
                    {
                        // Publishes a new collection ordered ascending by DefectWorkNumber. If
                        // _defectList is empty after the fetch, LinkedDefects stays as the empty
                        // collection cleared above.
                        LinkedDefects = new SpecialisedObservableCollection<LinkedDefectDetailsResponseViewModel>(NavigationContext, _defectList.OrderBy(x => x.DefectWorkNumber).ToList());
                        _defectList.Clear();
                    }
                }
            }
            _requiredRefresh = false;
        }

        /// <summary>
        /// Fetches corrective-action links for the order and maps each into a
        /// LinkedDefectDetailsResponseViewModel. DefectName becomes Name, DwoId becomes
        /// DefectWorkOrderId, DefectNumber becomes DefectWorkNumber, PlannedFor becomes SiteType
        /// and DefectStatus becomes Priority. Items are flagged IsCorrectiveActionLinked. It does
        /// nothing if the order or vessel id is blank.
        /// </summary>
        private async System.Threading.Tasks.Task GetLinkedDefectCorrectiveActionDetails(string vesselId, string orderId,System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(orderId) && !string.IsNullOrWhiteSpace(vesselId))
            {
                List<LinkedDefectCorrectiveActionResponse> result = null;
                // The request identifies purchasing-order links by association type Purchasing and
                // table SPPORDER, with the order id as the only linked key.
                LinkedDefectCorrectiveActionRequest request = new LinkedDefectCorrectiveActionRequest
                {
                    VlkIdAssociationType = VesselModuleAssociationType.Purchasing.GetKeyValue(),
                    LinkedPkIds = new List<string> { orderId },
                    LinkedTable = VesselModuleAssociationTable.SPPORDER.GetKeyValue(),
                    VesselId = vesselId
                };                
                try
                {
                    result = await VMService.DataService.SSDefectManagerAPI.GetLinkedDefectCorrectiveActionDetails(request, token);
                }
                catch (OperationCanceledException) { }
                if (result != null && result.Any())
                {
                    _defectList.AddRange(result.Select(obj => new LinkedDefectDetailsResponseViewModel(new LinkedDefectDetailsResponse()
                    {
                        Category = obj.Category, Name = obj.DefectName, CurrentDueDate = obj.DefectDueDate, DefectWorkOrderId = obj.DwoId, DefectWorkNumber = obj.DefectNumber, SiteType = obj.PlannedFor, Priority = obj.DefectStatus
                    }, NavigationContext) { VesselId =vesselId ,IsCorrectiveActionLinked = true }));
                }
            }
        }

        /// <summary>
        /// Fetches defects linked directly to the order and appends them to _defectList.
        /// Cancellation leaves the list unchanged.
        /// </summary>
        private async Task GetLinkedDefectsByOrderId(string orderId, CancellationToken token)
        {
            List<LinkedDefectDetailsResponse> linkedDefects = null;
            try
            {
                linkedDefects = await VMService.DataService.PurchasingDataserviceAPI.GetLinkedDefectsByOrderId(new GetLinkedDefectsByOrderIdRequest { OrderId = orderId }, token);
            }
            catch(OperationCanceledException)
            {

            }
            if (linkedDefects != null && linkedDefects.Any())
            {
                _defectList.AddRange(linkedDefects.Select(x => new LinkedDefectDetailsResponseViewModel(x, NavigationContext, false)).ToList());
            }
        }

        /// <summary>
        /// Loads the module list and derives three rights. Insurance rights need both the Insurance
        /// module and the security key. Defect manager rights need only the DefectManager module,
        /// and project maintainer access needs only MarineMaintenance. A missing list leaves all
        /// three false.
        /// </summary>
        private async Task CheckClaimInsuranceAccessAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var moduleList = await VMService.ModuleService.GetModules();
                _hasInsuranceClaimRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Insurance") ? VMService.ModuleService.GetSecurityKey("Purchasing", "C28325B1-AA59-464B-A004-E6E6F8818E94").Permission : false;
                _hasDefectManagerRights = moduleList != null && moduleList.Any(x => x.ModuleName == "DefectManager");
                _hasProjectmaintainerAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "MarineMaintenance");
                // This property change is raised inside the try. The two after finally are raised
                // even when the module lookup was cancelled.
                RaisePropertyChanged(() => HasProjectmaintainerAccess);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            RaisePropertyChanged(() => HasInsuranceClaimRights);
            RaisePropertyChanged(() => HasDefectManagerRights);
            // Re-evaluates the insurance command's CanExecute now that _hasInsuranceClaimRights
            // may have changed.
            RaiseCommandChanges();
            // Marks the rights as loaded, so later RefreshParameter calls skip the module lookup
            // for this instance.
            _isModulesLoaded = true;
        }
        
        private void RaiseCommandChanges()
        {
            if (NavigateInsuaranceClaim != null)
                NavigateInsuaranceClaim.RaiseCanExecuteChanged();
        }
        
        private bool CanCloseAdditionalInfoRequest()
        {
            // Casts Parameter without a type check, so it expects Parameter to be null or an
            // OrderItemViewModel.
            return (Parameter != null && ((OrderItemViewModel)Parameter).Entity != null && ((OrderItemViewModel)Parameter).Entity.IsRequestAdditionalInfo == true);
        }

        private void CloseAdditionalInfoRequest()
        {
            // Passes false to close the existing request. AdditonalInfoRequest asks for
            // confirmation before calling the service.
            AdditonalInfoRequest(false);
        }

        private bool CanRequestAdditionalInfo()
        {
            return (Parameter != null && ((OrderItemViewModel)Parameter).Entity != null && (((OrderItemViewModel)Parameter).Entity.IsRequestAdditionalInfo == null || ((OrderItemViewModel)Parameter).Entity.IsRequestAdditionalInfo == false));
        }

        private void RequestAdditionalInfo()
        {
            AdditonalInfoRequest(true);
        }
        /// <summary>
        /// Handles queue responses from the notification service. Only a response whose ResponseId
        /// equals _reportRequestId is used, and the busy state is removed for it.
        /// </summary>
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null && String.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                if (queueResponse.IsSuccess)
                {
                    // Expects AdditionalInformation to be a Dictionary<string, object> with
                    // OrderNumber and AccountingCompanyId entries. A different type or a missing
                    // key throws here.
                    VMService.DialogService.AlertOnUI(MessageType.Info, $"The order detail for OrderNo: {((System.Collections.Generic.Dictionary<System.String, System.Object>)queueResponse.AdditionalInformation)["OrderNumber"].ToString()}, CoyId: {((System.Collections.Generic.Dictionary<System.String, System.Object>)queueResponse.AdditionalInformation)["AccountingCompanyId"].ToString()} has been downloaded successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, $"The order detail report for OrderNo: {((System.Collections.Generic.Dictionary<System.String, System.Object>)queueResponse.AdditionalInformation)["OrderNumber"].ToString()}, CoyId: {((System.Collections.Generic.Dictionary<System.String, System.Object>)queueResponse.AdditionalInformation)["AccountingCompanyId"].ToString()} has failed.");
                }
            }
        }

        /// <summary>
        /// Main reload sequence. It resets the token, loads module rights once, and publishes the
        /// chat and page source outside vessel view. It then refetches the order, works out stage
        /// flags and FO authorisation, checks goods-receipt eligibility, loads header data, hands
        /// the order to base.Refresh, rebuilds menus, and finally loads marketplace texts and chat
        /// counts.
        /// </summary>
        private async System.Threading.Tasks.Task RefreshParameter(object parameter)
        {
            VChatTags = GetVChatTags(parameter);
            // All awaits below that take token share this fresh token, so a new refresh started
            // meanwhile gets its own token for its calls.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            if (!_isModulesLoaded)
            {
                await CheckClaimInsuranceAccessAsync(token);
            }
            var selectedOrder = parameter as OrderItemViewModel;
            // Page source registration and chat setup happen only in the order views, not in
            // vessel view.
            if (selectedOrder != null && !IsVesselView)
            {
                VChatOrderPreview orderDetail = new VChatOrderPreview()
                {
                    AccountingCompanyId = selectedOrder.AccountingCompanyId,
                    OrderNumber = selectedOrder.OrderNumber,
                    VesselID = selectedOrder.VesselID,
                    showTags = false,
                    showUtc = false
                };
                // The page title is built from company and order number. For example, company C1
                // and order 100 give "Purchase Order C1 - 100".
                PageSourceParameters req = new PageSourceParameters()
                {
                    Title = $"Purchase Order {selectedOrder.AccountingCompanyId} - {selectedOrder.OrderNumber}",
                    PageTags = GenerateSourceTags(selectedOrder, null, null, true),
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Purchasing",
                        ViewName = "PurchasingStartItemView",
                        Param = orderDetail
                    }
                };
                SetURL(req);
                InitializeChatDetails(MessageCategoryEnum.POVoyageJob, selectedOrder.OrderId, NavigationContext);                
                ChatDetails?.GetRecordLevelFeatures(selectedOrder.VesselID, selectedOrder.VesselName, new string[] {selectedOrder.AccountingCompanyId, selectedOrder.OrderNumber }, new string[] {selectedOrder.AccountingCompanyId, selectedOrder.OrderNumber }, selectedOrder.OrderId);
            }
            // The catalogue id is captured from the incoming item before selectedOrder is
            // replaced. The reloaded entity then gets this value written back, and a blank id
            // becomes null.
            var catId = (selectedOrder != null && selectedOrder.Entity != null && !string.IsNullOrWhiteSpace(selectedOrder.Entity.CatalogId)) ? selectedOrder.Entity.CatalogId : null;
            AddIsBusy();
            try
            {
                // Clears the previous vessel position before the reload. RefreshHeaderDetails
                // calls Reset again later.
                Reset();

                if (selectedOrder != null)
                {
                    if (!string.IsNullOrEmpty(selectedOrder.AccountingCompanyId) && !string.IsNullOrEmpty(selectedOrder.OrderNumber))
                    {
                        // Reloads the order by company and number. On success the incoming item is
                        // swapped for a new OrderItemViewModel around the server entity, so later
                        // steps see current stage and status. If the call returns null or is
                        // cancelled, the incoming item is kept.
                        var purchOrder = await VMService.DataService.PurchasingDataserviceAPI.GetOrdersByAccountingCompanyIdAndOrderNumber(new GetOrdersByAccountingCompanyIdAndOrderNumberRequest { AccountingCompanyId = selectedOrder.AccountingCompanyId, OrderNumber = selectedOrder.OrderNumber }, token);
                        if (purchOrder != null)
                        {
                            var marketPlaceActivatedText = selectedOrder.MarketPlaceActivatedText;
                            var belvitoCatalogEnabledText = selectedOrder.MarketPlacePartText;
                            // The order counts as a marketplace order only when CatalogueSource
                            // equals the MarketPlace key value.
                            var isMarketPlaceOrder = !String.IsNullOrWhiteSpace(purchOrder.CatalogueSource) && purchOrder.CatalogueSource == CatalogSource.MarketPlace.GetKeyValue() ? true : false;
                            selectedOrder = new OrderItemViewModel() { Entity = purchOrder, MarketPlaceActivatedText = marketPlaceActivatedText, MarketPlacePartText = belvitoCatalogEnabledText, IsMarketPlaceOrder = isMarketPlaceOrder };
                            selectedOrder.Entity.CatalogId = catId;
                            selectedOrder.Entity.MappedDefectCount = purchOrder.MappedDefectCount;
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Stage flags come from the item after the reload and are false when there is no
            // order.
            IsPOStage = selectedOrder != null ? selectedOrder.OrderStage == PurchaseOrderStage.PO : false;
            IsFOStage = selectedOrder != null ? selectedOrder.OrderStage == PurchaseOrderStage.FO : false;
            IsAuthIconVisible = false;
            // Badge rules for FO orders. Auth level 1 shows Pending, "Auth Pending". Auth level 0
            // with no OrderDate shows OnTrack, "Authorised". Any other level, or 0 with an
            // OrderDate, leaves colour and text unchanged. IsAuthIconVisible is true only when
            // OrderDate is missing.
            if (IsFOStage && selectedOrder != null)
            {
                // This call uses a token from CreateCurrentCancelationToken instead of the token
                // created at the start of the refresh.
                var authLevel = await getFOAuthoriseFlag(new PoFrightOrderDetailsReq() { CoyId = selectedOrder.AccountingCompanyId, OrderNo = new List<string>() { selectedOrder.OrderNumber } }, CreateCurrentCancelationToken());
                if (authLevel != null)
                {
                    IsAuthIconVisible = selectedOrder.Entity != null && !selectedOrder.Entity.OrderDate.HasValue ? true : false;
                    var isFoPendingAuth = authLevel == 1;
                    var isFoAuthorised = authLevel == 0 && selectedOrder.Entity != null && !selectedOrder.Entity.OrderDate.HasValue;
                    if (isFoPendingAuth)
                    {
                        BackgroundColor = KPI.Pending;
                        IconText = "Auth Pending";
                        IconDescription = "Authorisation Pending";
                    }
                    else if (isFoAuthorised)
                    {
                        BackgroundColor = KPI.OnTrack;
                        IconText = "Authorised";
                        IconDescription = "Authorised";
                    }
                }

            }
            // The vessel command's availability depends on the refreshed order, so the UI is asked
            // to re-query it.
            NavigateVesselCommand.RaiseCanExecuteChanged();
            
            // For example, with warehouse management enabled, a PO-stage order and the key
            // granted, the flag is true here. GetVesselDetail below can still clear it when the
            // vessel type check fails.
            _isValidStatusForReceiptOfOrder = (VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.PurchEnableWarehouseMgmt : false) && selectedOrder != null && selectedOrder.OrderStage == PurchaseOrderStage.PO && VMService.ModuleService.GetSecurityKey("Purchasing", "6F73233C-5102-443E-A22C-A4AB46B9FF2B").Permission ? true : false;
            // A missing VesselID also clears the flag, because the vessel type cannot be checked.
            if (_isValidStatusForReceiptOfOrder && selectedOrder != null && !string.IsNullOrWhiteSpace(selectedOrder.VesselID))
            {
                await GetVesselDetail(selectedOrder.VesselID, token);
            }
            else { _isValidStatusForReceiptOfOrder = false; }
            // Header data is loaded from the reloaded item. Its helpers write IsLongTermStorage,
            // IsOrdStock and ShowMarketPlaceIcon onto that item before base.Refresh receives it.
            await RefreshHeaderDetails(selectedOrder, token);
            base.Refresh(selectedOrder);
            // GetQuickActions and GetActions read Parameter rather than selectedOrder, so they run
            // after base.Refresh has been handed the reloaded order.
            GetQuickActions();
            GetActions();
            // The tracking toggle is created by GetActions just above, so its state is synced here
            // from the reloaded entity.
            if (_isTrackingCommand != null && selectedOrder != null && selectedOrder.Entity != null)
            {
                _isTrackingCommand.IsChecked = selectedOrder.Entity.IsTracked;
            }
            // Allows the next GetDefectListCommand execution to reload defects for this order.
            _requiredRefresh = true;
            await (GetMarketPlaceTexts());
            await GetAllChatCounts();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Clears _isValidStatusForReceiptOfOrder unless the vessel header and the PVAT lookup both
        /// load and the vessel's VtyId matches some lookup PatName. For example, VtyId "A" with
        /// PatNames "A" and "B" keeps the flag, while a blank VtyId clears it.
        /// </summary>
        private async Task GetVesselDetail(string vesselId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                List<PurchasingAttributeLookupCodeDetail> responsePurchLookUp = null;
                // Starts as an empty preview, so a cancelled header call leaves a blank VtyId and
                // the flag is cleared.
                VesselPreview response = new VesselPreview();
                try
                {
                    response = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, token);
                    responsePurchLookUp = await VMService.DataService.PurchasingDataserviceAPI.GetPurchAttributeByLookupCode(new Framework.Common.Model.Purchasing.GetPurchAttributeByLookupCodeRequest() { LookupCodeList = new List<PurchAttributeLookupCode>() { PurchAttributeLookupCode.PVAT } }, token);
                }
                catch (OperationCanceledException) { }
                if (response == null || responsePurchLookUp == null || String.IsNullOrWhiteSpace(response.VtyId) || !responsePurchLookUp.Where(x => x.PatName == response.VtyId).Any())
                {
                    _isValidStatusForReceiptOfOrder = false;
                }
            }
        }

        /// <summary>
        /// Loads marketplace texts and sets BelvitoCatalogTagText from the MarketPlaceEnabledTag
        /// entry's description. If there are no entries or no matching entry, the previous tag text
        /// is kept.
        /// </summary>
        private async System.Threading.Tasks.Task GetMarketPlaceTexts()
        {
            var token = CreateCurrentCancelationToken();
            try
            {
                _marketPlaceTexts = await VMService.DataService.SSMarineAPI.GetMarketPlaceText(token);
            }
            catch (OperationCanceledException) { }
            if (_marketPlaceTexts != null && _marketPlaceTexts.Any())
            {
                var marketPlaceEnabledTag = _marketPlaceTexts.FirstOrDefault(x => x.VlkId == MarketPlaceTextEnum.MarketPlaceEnabledTag.GetKeyValue());
                if (marketPlaceEnabledTag != null)
                {
                    _belvitoCatalogTagText = marketPlaceEnabledTag.VlkDescription;
                    RaisePropertyChanged(() => BelvitoCatalogTagText);
                }
            }
        }
        /// <summary>
        /// Cleans up and clears the vessel position so the header shows nothing until
        /// GetVesselCurrentPositions assigns a new one.
        /// </summary>
        public void Reset()
        {
            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }
        }

        /// <summary>
        /// Builds the callbacks the summary tab uses to jump to other tabs. They are passed
        /// positionally, so their order binds each to a tab: order lines, memos, suppliers, freight
        /// details, delivery, cargo, documents, order authorise, FO authorise. Each checks for null
        /// because Cleanup clears the fields.
        /// </summary>
        private StartItemTabSelection CreateTabSelection()
        {
            StartItemTabSelection startSummaryItem =
                new StartItemTabSelection(
                    () =>
                    {
                        if (_orderLines != null)
                        {
                            _orderLines.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_memoList != null)
                        {
                            _memoList.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_suppliers != null)
                        {
                            _suppliers.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_freightOrderDetails != null)
                        {
                            _freightOrderDetails.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_delivery != null)
                        {
                            _delivery.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_freightCargoDetails != null)
                        {
                            _freightCargoDetails.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_supportingDocuments != null)
                        {
                            _supportingDocuments.IsSelected = true;
                        }
                    },
                    () =>
                    {
                        if (_authoriseOrder != null)
                        {
                            _authoriseOrder.IsSelected = true;
                        }
                    },
                   () =>
                   {
                       if (_authoriseOrderFO != null)
                       {
                           _authoriseOrderFO.IsSelected = true;
                       }
                   });
            return startSummaryItem;
        }

        /// <summary>
        /// Sets VesselNextPosition from the vessel's positions, using the one with the earliest
        /// DateOfArrival. For example, arrivals on the 5th and the 3rd give the 3rd. With no
        /// positions, or a cancelled call, it builds a placeholder from the vessel id and name.
        /// Nothing happens when VesselID is blank.
        /// </summary>
        private async Task GetVesselCurrentPositions(OrderItemViewModel parameter, CancellationToken token)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselID))
            {
                AddIsBusy();
                List<VesselPosition> next = null;
                try
                {
                    next = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(new string[] { parameter.VesselID }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (next != null && next.Any())
                {
                    var entity = next.OrderBy(x => x.DateOfArrival).FirstOrDefault();
                    VesselNextPosition = new VesselPostionViewModel(entity, NavigationContext);
                }
                else
                {
                    VesselNextPosition = new VesselPostionViewModel(NavigationContext, parameter.VesselID, parameter.VesselName);
                }
            }
        }
        /// <summary>
        /// Reads order details and copies two flags onto the item. IsLongTermStorage is true only
        /// when LongTermStorage is exactly true. IsOrdStock is overwritten only when OrdStock has a
        /// value. It needs non-blank company id and order number.
        /// </summary>
        private async Task GetPurchaseOrder(OrderItemViewModel parameter, CancellationToken token)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.OrderNumber))
            {
                AddIsBusy();
                PurchOrderDetails purchaseOrder = null;
                PurchOrderDetails req = new PurchOrderDetails { CoyId = parameter.AccountingCompanyId, OrdOrderNo = parameter.OrderNumber };
                try
                {
                    purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                parameter.IsLongTermStorage = (purchaseOrder != null && purchaseOrder.LongTermStorage.HasValue && purchaseOrder.LongTermStorage == true) ? true : false;
                if (purchaseOrder != null && purchaseOrder.OrdStock.HasValue)
                {
                    parameter.IsOrdStock = purchaseOrder.OrdStock;
                }
            }
        }
        /// <summary>
        /// Sets ShowMarketPlaceIcon from the vessel's marketplace flag. A null or cancelled result
        /// counts as false.
        /// </summary>
        private async Task GetMarketPlaceFlagForVessel(OrderItemViewModel parameter, CancellationToken token)
        {
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.VesselID))
            {
                AddIsBusy();
                bool? isMarketPlace = null;
                try
                {
                    isMarketPlace = await VMService.DataService.SSVesselPurchasingAPI.GetMarketPlaceFlagForVessel(parameter.AccountingCompanyId, parameter.VesselID, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                parameter.ShowMarketPlaceIcon = isMarketPlace ?? false;
            }
        }
        /// <summary>
        /// Clears the old position, then runs the three header lookups concurrently. Each adds and
        /// removes its own busy state and writes to a different part of the item.
        /// </summary>
        private async Task RefreshHeaderDetails(OrderItemViewModel parameter, CancellationToken token)
        {
            Reset();

            if (parameter != null)
            {
                await Task.WhenAll
                (
                    GetVesselCurrentPositions(parameter, token),
                    GetPurchaseOrder(parameter, token),
                    GetMarketPlaceFlagForVessel(parameter, token)
                );

            }
        }
        #region Navigate Commands
        /// <summary>
        /// Vessel navigation needs an OrderItemViewModel with a non-null VesselID. NavigateVessel
        /// checks this before starting navigation.
        /// </summary>
        private bool CanNavigateVessel()
        {
            return Parameter is OrderItemViewModel && ((OrderItemViewModel)Parameter).VesselID != null ? true : false;
        }

        private void NavigateVessel()
        {
            if (CanNavigateVessel()) _ = NavigateSelectedVessel();
        }

        /// <summary>
        /// Navigates to the vessel only when the Vessel module is present in the module list.
        /// </summary>
        private async Task NavigateSelectedVessel()
        {
            var moduleList = await VMService.ModuleService.GetModules();
            if (moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel"))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(((OrderItemViewModel)Parameter).VesselID);
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the quick-action list for the current order. The old collection is cleared and
        /// new items are collected in a list, sorted by label, and published as a new collection. A
        /// cancelled order or a missing entity publishes an empty list.
        /// </summary>
        private void GetQuickActions()
        {
            var actions = new List<MenuItem>();

            if (QuickActions != null)
            {
                ((ObservableCollection<MenuItem>)QuickActions).Clear();
            }

            // Refreshes command state on the matching authorise tab (order or FO stage, not
            // cancelled), so the commands referenced below show current availability.
            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null && ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Order && ((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.Cancelled && _authoriseOrder != null) { _authoriseOrder.RaiseCommandChanges(); }
            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null && ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.FO && ((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.Cancelled && _authoriseOrderFO != null) { _authoriseOrderFO.RaiseCommandChanges(); }
             
            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null && ((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.Cancelled)
            {


                // For a requisition that is not on hold, the RequisitionActions values are scanned
                // and only Convert is added, and only when conversion is permitted.
                if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Requisition &&
                    (!(((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OnHold)))
                {
                    var requisitionAction = Enum.GetValues(typeof(RequisitionActions));
                    foreach (RequisitionActions requisitionMenuAction in requisitionAction)
                    {
                        if (requisitionMenuAction == RequisitionActions.Convert && CanConvertToEnquiry())
                        {
                            actions.Add(new MenuItem()
                            {
                                Command = ConvertCommand,
                                Label = requisitionMenuAction.GetDescription(),
                                Icon = "ConvertGeometry"
                            });
                        }
                    }
                }

                // Attach Supplier reuses the suppliers tab's command, so it is offered only when
                // that tab and its SupplierOrders exist.
                if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Enquiry && _suppliers != null && _suppliers.SupplierOrders != null && VMService.ModuleService.GetSecurityKey("Purchasing", "e31b16af-77c4-4bbd-887b-500e7a1a02e9").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = _suppliers.SupplierOrders.AttachSupplierCommand,
                        Label = "Attach Supplier",
                        Icon = "SupplierAttachGeometry"
                    });
                }

                if (_authoriseOrder != null)
                {
                    if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Order)
                    {
                        // Issue Order needs Order stage, a status that is neither on hold nor
                        // cancelled, and its own key.
                        if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Order && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.OnHold && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.Cancelled && VMService.ModuleService.GetSecurityKey("Purchasing", "a7db45fa-920d-4346-9c03-f99790dd7086").Permission)
                        {
                            actions.Add(new MenuItem()
                            {
                                Command = _authoriseOrder.IssueOrderCommand,
                                Label = "Issue Order",
                                Icon = "IssueGeometry"
                            });
                        }

                        if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Order && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.OnHold && !(((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Cancelled))
                        {
                            // If this key is granted, the client authorise and reject commands are
                            // offered. Otherwise only the plain Authorise command is offered.
                            if (VMService.ModuleService.GetSecurityKey("Purchasing", "F788B692-B22E-4EF1-A509-4025E88B999B").Permission)
                            {
                                actions.Add(new MenuItem()
                                {
                                    Command = _authoriseOrder.AuthoriseClientCommand,
                                    Label = "Authorise",
                                    Icon = "AuthorisedGeometry"
                                });

                                actions.Add(new MenuItem()
                                {
                                    Command = _authoriseOrder.RejectClientCommand,
                                    Label = "Reject",
                                    Icon = "RejectJobGeometry"
                                });
                            }
                            else
                            {
                                actions.Add(new MenuItem()
                                {
                                    Command = _authoriseOrder.AuthoriseCommand,
                                    Label = "Authorise",
                                    Icon = "AuthorisedGeometry"
                                });
                            }


                        }

                        // Authorise Prepayment uses the proforma command on the order authorise
                        // tab and is gated by a separate key.
                        if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Order && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.OnHold && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.Cancelled && VMService.ModuleService.GetSecurityKey("Purchasing", "67697A02-8786-439C-A0E8-9217EF42ABBA").Permission)
                        {
                            actions.Add(new MenuItem()
                            {
                                Command = _authoriseOrder.ProformaAuthoriseCommand,
                                Label = "Authorise Prepayment",
                                Icon = "AuthorisedGeometry"
                            });
                        }
                    }
                }

                if (_authoriseOrderFO != null)
                {
                    // FO-stage orders that are not on hold get Authorise from the FO authorise
                    // tab, without a permission check here.
                    if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.FO && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.OnHold && !(((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Cancelled))
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = _authoriseOrderFO.AuthoriseCommand,
                            Label = "Authorise",
                            Icon = "AuthorisedGeometry"
                        });
                    }
                }

                // PO-stage orders get Change Delivery Status from the delivery tab when the key
                // allows it.
                if (_delivery != null && ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.PO && VMService.ModuleService.GetSecurityKey("Purchasing", "46681020-E9FB-45E7-BF63-DED6DD875F8E").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = _delivery.ChangeOrderStatusCommand,
                        Label = "Change Delivery Status",
                        Icon = "PurchasingChangeOrderStatusGeometry"
                    });
                }

                // Because && binds tighter than ||, the status test passes when the status is in
                // _expectedStatusListForGoodsReceipt, or when it is PartialDelivered and
                // _isValidStatusForReceiptOfOrder is true. For example, ValidatedGood qualifies
                // without the flag, and PartialDelivered needs it.
                if (_delivery != null && ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.PO && (_expectedStatusListForGoodsReceipt.Any(x => x == ((OrderItemViewModel)Parameter).Entity.OrderStatus) || ((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.PartialDelivered && _isValidStatusForReceiptOfOrder) && VMService.ModuleService.GetSecurityKey("Purchasing", "9F4371D4-4AC4-4713-BC96-891B40179390").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = _delivery.CreateGoodReceiptCommand,
                        Label = "Goods Receipt",
                        Icon = "InspectionGeometry"
                    });
                }

                // For FO orders, a missing OrderDate offers Issue Order under one key and a set
                // OrderDate offers Re-Issue Order under another, so at most one appears.
                if (_delivery != null && ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.FO && ((OrderItemViewModel)Parameter).OrderStatus != PurchaseOrderStatus.OnHold && !(((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Cancelled))
                {
                    if (!((OrderItemViewModel)Parameter).Entity.OrderDate.HasValue && VMService.ModuleService.GetSecurityKey("Purchasing", "E11FB881-760B-4423-9110-960427364B73").Permission)
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = _delivery.IssueOrderCommand,
                            Label = "Issue Order",
                            Icon = "IssueGeometry"
                        });
                    }
                    else if (((OrderItemViewModel)Parameter).Entity.OrderDate.HasValue && VMService.ModuleService.GetSecurityKey("Purchasing", "D75286E7-11E3-4D59-92A3-E602AB880E08").Permission)
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = _delivery.ReIssueOrderCommand,
                            Label = "Re-Issue Order",
                            Icon = "IssueGeometry"
                        });
                    }
                }
                // Sorting by label gives a stable menu order, for example "Attach Supplier" before
                // "Authorise" before "Issue Order".
                actions = actions.OrderBy(e => e.Label).ToList();
            }
            // A new collection is assigned instead of refilling the cleared one, so Set raises a
            // change and bindings pick it up.
            QuickActions = new SpecialisedObservableCollection<MenuItem>(actions);
        }

        /// <summary>
        /// Returns the permission of a single security key. The other Can helpers below follow the
        /// same pattern with their own keys.
        /// </summary>
        public bool CanAuthorise()
        {
            return (VMService.ModuleService.GetSecurityKey("Purchasing", "0a9045ac-57bc-4171-b917-22d0f8ce5e1a").Permission == true ? true : false);
        }

        private bool CanIssueOrder()
        {
            return (VMService.ModuleService.GetSecurityKey("Purchasing", "a7db45fa-920d-4346-9c03-f99790dd7086").Permission == true ? true : false);
        }
        /// <summary>
        /// Used by GetQuickActions and GetStatusActions to decide whether Convert is offered.
        /// </summary>
        public bool CanConvertToEnquiry()
        {
            return (VMService.ModuleService.GetSecurityKey("Purchasing", "6fabdc5e-3f84-4d28-87ca-58d1eb8a53b5").Permission == true ? true : false);
        }

        public bool CanAttachSupplier()
        {
            return (VMService.ModuleService.GetSecurityKey("Purchasing", "e31b16af-77c4-4bbd-887b-500e7a1a02e9").Permission == true ? true : false);
        }

        /// <summary>
        /// Builds the Actions menu as status, process and other groups. A separator follows each
        /// non-empty group except the last. For example, 3 status items, 0 process items and 1
        /// other item give 3 items, one separator and 1 item. The helpers also refresh their own
        /// collections.
        /// </summary>
        private void GetActions()
        {
            var actions = new List<MenuItem>();

            if (Actions != null)
            {
                ((ObservableCollection<MenuItem>)Actions).Clear();
            }

            var statusActionIcons = GetStatusActions();
            if (statusActionIcons.Any())
            {
                actions.AddRange(statusActionIcons);
                actions.Add(new MenuItemSeperator());
            }

            var processActionIcons = GetProcessActions();
            if (processActionIcons.Any())
            {
                actions.AddRange(processActionIcons);
                actions.Add(new MenuItemSeperator());
            }

            actions.AddRange(GetOtherActions());

            Actions = new SpecialisedObservableCollection<MenuItem>(actions);
        }

        /// <summary>
        /// Builds status items (cancel, convert, hold, rollback, tracking, account code, request
        /// and close information) and stores them in StatusActions. The list is returned so
        /// GetActions can merge it.
        /// </summary>
        private List<MenuItem> GetStatusActions()
        {
            var actions = new List<MenuItem>();

            if (StatusActions != null)
            {
                ((ObservableCollection<MenuItem>)StatusActions).Clear();
            }

            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null)
            {
                var orderStage = ((OrderItemViewModel)Parameter).OrderStage;
                var orderStatus = ((OrderItemViewModel)Parameter).OrderStatus;



                // Cancelled orders get none of the cancel, convert or hold items. Rollback and
                // tracking are decided separately below.
                if (!(((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.Cancelled))
                {
                    // Requisition, enquiry and order stages cancel through CancelOrder, which asks
                    // for a reason directly. PO stage uses CancelPOOrder, which first asks the
                    // server whether cancelling is allowed.
                    if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Requisition || ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Enquiry || ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Order)
                    {
                        if (VMService.ModuleService.GetSecurityKey("Purchasing", "8F620715-52DA-4BC5-B151-0BF2685C0D77").Permission)
                        {
                            actions.Add(new MenuItem()
                            {
                                Command = new RelayCommand(CancelOrder),
                                Label = RequisitionActions.Cancel.GetDescription(),
                                Icon = "CloseGeometry"
                            });
                        }
                    }

                    if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.PO)
                    {
                        if (VMService.ModuleService.GetSecurityKey("Purchasing", "3C0B54B1-8EEA-4E8A-8C29-AE8B427133DC").Permission)
                        {
                            actions.Add(new MenuItem()
                            {
                                Command = new RelayCommand(CancelPOOrder),
                                Label = RequisitionActions.Cancel.GetDescription(),
                                Icon = "CloseGeometry"
                            });
                        }
                    }

                    if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Requisition && ((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.OnHold && CanConvertToEnquiry())
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = ConvertCommand,
                            Label = RequisitionActions.Convert.GetDescription(),
                            Icon = "ConvertGeometry"
                        });
                    }

                    if ((VMService.ModuleService.GetSecurityKey("Purchasing", "815DB1C7-99DC-49C4-9E38-5605F336042C").Permission))
                    {
                        // The hold toggle is checked when the order is already on hold. Executing
                        // it then offers to resume instead of hold.
                        _onHoldCommand = new MenuItemToggleButton(
                                "Hold",
                                "HoldGeometry",
                                new RelayCommand(OnHoldRequisition))
                        {
                            IsChecked = ((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OnHold
                        };

                        actions.Add(_onHoldCommand);
                    }
                }

                // Rollback is offered for an enquiry with Enquiry status, any Order- or PO-stage
                // order, or a cancelled order outside FO stage. The same Rollback Order item then
                // leads to different handlers in RollbackOrder.
                if ((orderStatus == PurchaseOrderStatus.Enquiry && orderStage == PurchaseOrderStage.Enquiry) || orderStage == PurchaseOrderStage.Order || orderStage == PurchaseOrderStage.PO || (orderStatus == PurchaseOrderStatus.Cancelled && orderStage != PurchaseOrderStage.FO))
                {
                    if (VMService.ModuleService.GetSecurityKey("Purchasing", "AE4A5408-0D71-47CE-9952-E9B73ED77092").Permission)
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = RollbackOrderCommand,
                            Label = "Rollback Order",
                            Icon = "RollbackGeometry"
                        });
                    }
                }

                if (VMService.ModuleService.GetSecurityKey("Purchasing", "80532A97-0D27-4F30-89C8-2A40CE597287").Permission)
                {
                    // The tracking toggle starts checked when the order is already tracked.
                    _isTrackingCommand = new MenuItemToggleButton(
                            "Tracking",
                            "TrackingGeometry",
                            new RelayCommand(OnTrackingCommand))
                    {
                        IsChecked = ((OrderItemViewModel)Parameter).Entity.IsTracked
                    };
                    actions.Add(_isTrackingCommand);
                }

                if (orderStage == PurchaseOrderStage.PO)
                {
                    if (VMService.ModuleService.GetSecurityKey("Purchasing", "3E2372E5-7A3A-4E6E-8512-6CD32646D070").Permission)
                    {
                        // Changing the account code needs both the key and the
                        // AccountCodeChangePoStage global setting. Without global settings it is
                        // off.
                        var changeAccountCodePo = VMService.ModuleService.GlobalSettings != null ? VMService.ModuleService.GlobalSettings.AccountCodeChangePoStage : false;
                        if (changeAccountCodePo)
                        {
                            actions.Add(new MenuItem()
                            {
                                Command = ChangeAccountCommand,
                                Label = "Change Account code",
                                Icon = "AccountLibraryGeometry"
                            });
                        }
                    }
                }

                actions.OrderBy(e => e.Label).ToList();

                //Request Additional Information
                _additonalInfoRequest = new MenuItem("Request Information", "Request Information", "InfoGridGeometry", RequestAdditionalInfoCommand);
                actions.Add(_additonalInfoRequest);
                _closeAdditonalInfoRequest = new MenuItem("Close Request", "Close additional information request", "CloseRequestGeometry", CloseRequestCommand);
                actions.Add(_closeAdditonalInfoRequest);
            }

            // StatusActions holds the status group alone. The same items are also merged into
            // Actions.
            StatusActions = new SpecialisedObservableCollection<MenuItem>(actions);

            return actions;
        }

        /// <summary>
        /// Builds process items (merge, split, copy, freight order) and stores them in
        /// ProcessActions, returning the list for GetActions.
        /// </summary>
        private List<MenuItem> GetProcessActions()
        {
            var actions = new List<MenuItem>();

            if (ProcessActions != null)
            {
                ((ObservableCollection<MenuItem>)ProcessActions).Clear();
            }

            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null)
            {
                if (((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.Cancelled && !(((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OnHold))
                {
                    // Precedence reads as Requisition or (Enquiry stage with Enquiry status).
                    // Merge and split are also blocked for cancelled or on-hold orders.
                    if ((((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Requisition || ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Enquiry && ((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Enquiry) && VMService.ModuleService.GetSecurityKey("Purchasing", "B2EE695C-EE72-4BA5-BBE6-5CBC5FB473EF").Permission)
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = new RelayCommand(MergeRequisition),
                            Label = RequisitionActions.MergeOrder.GetDescription(),
                            Icon = "MergeGeometry"
                        });
                    }

                    if ((((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Requisition || ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.Enquiry && ((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Enquiry) && VMService.ModuleService.GetSecurityKey("Purchasing", "E1D84AFE-1F29-49CC-9826-C87702433B6A").Permission)
                    {
                        actions.Add(new MenuItem()
                        {
                            Command = new RelayCommand(CheckSplitOrder),
                            Label = "Split Order",
                            Icon = "SplitGeometry"
                        });
                    }
                }

                // Copy Order and the multi-vessel copy are offered for every stage except FO,
                // including cancelled or on-hold orders.
                if (((OrderItemViewModel)Parameter).Entity.OrderStage != PurchaseOrderStage.FO && VMService.ModuleService.GetSecurityKey("Purchasing", "93e7b953-89a4-4e81-8ce5-e7ce6a783a2a").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = new RelayCommand(CopyOrder),
                        Label = "Copy Order",
                        Icon = "CopyGeometry"
                    });
                    actions.Add(new MenuItem()
                    {
                        Command = new RelayCommand(CopyOrderToMultiVessel),
                        Label = "Copy Order Multi.",
                        Icon = "CopyGeometry"
                    });
                }

                // A freight order can be created only from a PO whose status is OrderRaised.
                if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.PO && ((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OrderRaised && VMService.ModuleService.GetSecurityKey("Purchasing", "DD7E4F91-128E-44C7-878C-1B592EB95C21").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = new RelayCommand(CreateFreightOrder),
                        Label = "Create Freight Order",
                        Icon = "FOGeometry"
                    });
                }
                actions.OrderBy(e => e.Label).ToList();
            }

            ProcessActions = new SpecialisedObservableCollection<MenuItem>(actions);

            return actions;
        }

        /// <summary>
        /// Builds the other group. Edit is offered for active orders with the edit key, and Print
        /// Order Details is offered for every order item with an entity.
        /// </summary>
        private List<MenuItem> GetOtherActions()
        {
            var actions = new List<MenuItem>();

            if (OtherActions != null)
            {
                ((ObservableCollection<MenuItem>)OtherActions).Clear();
            }

            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null)
            {
                if (((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.Cancelled && ((OrderItemViewModel)Parameter).Entity.OrderStatus != PurchaseOrderStatus.OnHold && VMService.ModuleService.GetSecurityKey("Purchasing", "B081FED7-0404-453D-A4CB-DFA087B7BCF7").Permission)
                {
                    actions.Add(new MenuItem()
                    {
                        Command = EditOrderDetailsCommand,
                        Label = "Edit Order Details",
                        Icon = "EditGeometry"

                    });
                }

                actions.Add(new MenuItem()
                {
                    Command = new RelayCommand(OrderDetailReport),
                    Label = "Print Order Details",
                    Icon = "PrintGeometry"
                });

                actions.OrderBy(e => e.Label).ToList();
            }

            OtherActions = new SpecialisedObservableCollection<MenuItem>(actions);

            return actions;
        }
        /// <summary>
        /// If the toggle is checked, it navigates to the tracking comment editor. If unchecked, it
        /// deletes the tracking record. It needs non-blank company id and order number.
        /// </summary>
        private void OnTrackingCommand()
        {
            if (!string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).AccountingCompanyId) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).OrderNumber))
            {
                if (_isTrackingCommand.IsChecked)
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateTrackingEditComment(NavigationContext, ((OrderItemViewModel)Parameter).AccountingCompanyId, ((OrderItemViewModel)Parameter).OrderNumber, true);
                }
                else
                {
                    _ = TrackingChangedSync();
                }
            }
        }

        /// <summary>
        /// Deletes the tracking record, then sends an order update message even when the call was
        /// cancelled, so listeners reload the order either way.
        /// </summary>
        private async Task TrackingChangedSync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                var request = new SaveOrderTrackingRequest();
                request.AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId;
                request.OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber;
                bool IsOperationSuccess = await VMService.DataService.PurchasingDataserviceAPI.DeleteOrderTrackingDetail(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            RemoveIsBusy();
        }

        /// <summary>
        /// Opening a request navigates to the additional information view. Closing one first asks
        /// for confirmation and calls the service only when the dialog closes with true.
        /// </summary>
        private void AdditonalInfoRequest(bool isRequest)
        {
            if ((Parameter is OrderItemViewModel))
            {
                var request = new AdditionalInfoRequest()
                {
                    AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId,
                    OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber,
                    IsRequest = isRequest
                };
                if (isRequest)
                {
                    VMService.ModuleNavigationService.Purchasing.NavigateAdditionalInformationView(this.NavigationContext, request);
                }
                else
                {
                    DialogParameters confirmationDialog = new DialogParameters
                    {
                        Content = "Are you sure want to close this request?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async (value) =>
                        {
                            if (Equals(value, true))
                            {
                                await AdditonalInfoRequestAsync(request);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(confirmationDialog);
                }
            }
        }

        /// <summary>
        /// Sends the close request with RefetchAfterSave false. It shows a success alert only for a
        /// true result, and sends the update message in every case.
        /// </summary>
        private async Task AdditonalInfoRequestAsync(AdditionalInfoRequest request)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            try
            {
                var req = new RequestAdditionalInfoRequest
                {
                    AdditionalInfoRequest = request,
                    RefetchAfterSave = false

                };
                response = await VMService.DataService.PurchasingDataserviceAPI.RequestAdditionalInfo(req, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Additional information request has been closed successfully.");
            }
            Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity { CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber }, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// Opens the order detail report for the current company and order number.
        /// </summary>
        private void OrderDetailReport()
        {
            VMService.ModuleNavigationService.Common.NavigateToOrderDetailsReport(NavigationContext, ((OrderItemViewModel)Parameter).AccountingCompanyId, ((OrderItemViewModel)Parameter).OrderNumber);
        }

        private void CancelOrder()
        {
            CancelOrderAddReason();
        }

        /// <summary>
        /// PO orders must pass a server check before the reason dialog opens.
        /// </summary>
        private void CancelPOOrder()
        {
            _ = CheckOrderCanCancelOrNot();
        }

        /// <summary>
        /// Asks the server whether this PO can be cancelled. A false answer, a non-PO order or a
        /// cancelled call shows nothing, and the reason dialog opens only on true.
        /// </summary>
        private async Task CheckOrderCanCancelOrNot()
        {
            bool canCancelOrder = false;
            if (Parameter != null && ((OrderItemViewModel)Parameter).Entity != null && ((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.PO)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                try
                {
                    var request = new CheckOrderCanCancelOrNotRequest()
                    {
                        AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId,
                        OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber
                    };
                    canCancelOrder = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderCanCancelOrNot(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            if (canCancelOrder)
            {
                CancelOrderAddReason();
            }
        }

        /// <summary>
        /// Opens the add-reason view titled "Cancel Requisition" for requisitions and "Cancel
        /// Order" otherwise. CancelOrderWithReason receives the entered reason.
        /// </summary>
        private void CancelOrderAddReason()
        {
            string label = "";
            if (((OrderItemViewModel)Parameter).OrderStage == PurchaseOrderStage.Requisition)
            {
                label = "Cancel Requisition";
            }
            else
            {
                label = "Cancel Order";
            }
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateAddReason(NavigationContext, label, CancelOrderWithReason);
        }

        public void CancelOrderWithReason(string reason)
        {
            _ = CancelOrderWithReasonAsync(reason);
        }

        /// <summary>
        /// Stores the reason on the item, then cancels. PO orders use the dedicated cancel API and
        /// save a memo only after a successful cancel. Other stages go through UpdateOrderStatus
        /// with Cancelled.
        /// </summary>
        private async Task CancelOrderWithReasonAsync(string reason)
        {
            ((OrderItemViewModel)Parameter).Reason = reason;

            if (((OrderItemViewModel)Parameter).Entity.OrderStage == PurchaseOrderStage.PO)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                // The memo records the reason under the CancelOrder title and the MENU note type,
                // addressed to "System".
                OrderNoteDetails memo = new OrderNoteDetails();
                memo.CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId;
                memo.OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber;
                memo.MorMessage = ((OrderItemViewModel)Parameter).Reason;
                memo.MorTitle = OrderMemoTitle.CancelOrder.GetDescription();
                memo.MorTo = "System";
                memo.OntId = (OrderMemoType.MENU).GetKeyValue();
                memo.RefetchAfterSave = true;
                UpdateResponse<bool> orderCancelled = null;
                try
                {
                    var request = new CancelPurchaseOrderRequest()
                    {
                        AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId,
                        OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber
                    };
                    orderCancelled = await VMService.DataService.PurchasingDataserviceAPI.CancelPurchaseOrder(request, cancelToken);
                    if (orderCancelled != null && orderCancelled.Result)
                    {
                        var result = await VMService.DataService.PurchasingDataserviceAPI.SaveMemoOrderNote(memo, cancelToken);
                    }
                }
                catch (OperationCanceledException) { }
                if (orderCancelled != null && orderCancelled.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, $"Order {((OrderItemViewModel)Parameter).AccountingCompanyId} - {((OrderItemViewModel)Parameter).OrderNumber} cancelled successfully.");
                    Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(((OrderItemViewModel)Parameter).Entity, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                RemoveIsBusy();
            }
            else
            {
                await UpdateOrderStatus(PurchaseOrderStatus.Cancelled);
            }
        }

        public void ConvertToEnquiry()
        {
            // A blank account reference blocks conversion with an alert. A parameter that is not
            // an OrderItemViewModel skips this check and goes straight to the confirmation.
            if (Parameter is OrderItemViewModel && string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).AccountReference))
            {
                VMService.DialogService.Alert("Cannot convert to enquiry. Account code invalid.");
            }
            else
            {
                DialogParameters confirmationDialog = new DialogParameters
                {
                    Content = "Convert the requisition to an enquiry?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async (value) =>
                    {
                        if (Equals(value, true))
                        {
                            await UpdateOrderStatus(PurchaseOrderStatus.Enquiry);
                        }
                    }
                };

                VMService.DialogService.Confirm(confirmationDialog);
            }
        }
        /// <summary>
        /// Toggles hold after confirmation. An order on hold is resumed through ResumeOrder, and
        /// any other order is put on hold through UpdateOrderStatus.
        /// </summary>
        private void OnHoldRequisition()
        {
            if ((Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null)
            {
                DialogParameters confirmationDialog = new DialogParameters
                {
                    Content = ((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OnHold ? "Are you sure you want to resume order?" : "Put the order on hold?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async (value) =>
                    {
                        if (Equals(value, true))
                        {
                            if (((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OnHold)
                            {
                                await ResumeOrder(PurchaseOrderStatus.OnHold);
                            }
                            else
                            {
                                await UpdateOrderStatus(PurchaseOrderStatus.OnHold);
                            }
                        }
                        else
                        {
                            // On No, the toggle's checked state is set back to match the real
                            // status, undoing the click.
                            _onHoldCommand.IsChecked = ((OrderItemViewModel)Parameter).Entity.OrderStatus == PurchaseOrderStatus.OnHold;
                            _onHoldCommand.RaiseCommandChanges();
                        }
                    }
                };

                VMService.DialogService.Confirm(confirmationDialog);
            }
        }
        /// <summary>
        /// Undoes a cancellation by swapping OrdStatus and OrdPrevstatus and saving the header. For
        /// example, previous Enquiry and status Cancelled become status Enquiry and previous
        /// Cancelled. A missing previous status shows an alert. Tokens here cannot be cancelled,
        /// and other exceptions are logged.
        /// </summary>
        private async Task RollBackCancelOrder(PurchaseOrderStatus purchaseOrderStatus)
        {
            AddIsBusy();
            CancellationToken cancelToken = new CancellationToken(false);
            try
            {
                PurchOrderDetails req = new PurchOrderDetails { CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber };
                PurchOrderDetails purchOrderEntity = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
                if (purchOrderEntity != null)
                {
                    if (purchaseOrderStatus == PurchaseOrderStatus.Cancelled && purchOrderEntity.OrdPrevstatus.HasValue)
                    {
                        var orderStatus = purchOrderEntity.OrdStatus;
                        purchOrderEntity.OrdStatus = purchOrderEntity.OrdPrevstatus.Value;
                        purchOrderEntity.OrdPrevstatus = orderStatus;
                        purchOrderEntity.refetchAfterSave = true;
                        CancellationToken token = new CancellationToken(false);
                        try
                        {
                            var purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderHeaderDetail(purchOrderEntity, token);
                            if (purchaseOrder != null && purchaseOrder.OperationSuccess)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, $"The cancelled order has been successfully rolled back.");
                                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(((OrderItemViewModel)Parameter).Entity, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                            }
                        }
                        catch (OperationCanceledException) { }
                    }
                    else
                    {
                        VMService.DialogService.Alert("Cannot rollback cancelled order. Previous status is missing.");
                    }
                }
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex, false, "");
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Resumes an on-hold order by setting OrdStatus back to the stored previous status and
        /// saving. Unlike rollback, OrdPrevstatus is left as it was. A missing previous status
        /// shows an alert instead.
        /// </summary>
        private async Task ResumeOrder(PurchaseOrderStatus purchaseOrderStatus)
        {
            AddIsBusy();
            CancellationToken cancelToken = new CancellationToken(false);
            try
            {
                PurchOrderDetails req = new PurchOrderDetails { CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber };
                PurchOrderDetails purchOrderEntity = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
                if (purchOrderEntity != null)
                {
                    if (purchaseOrderStatus == PurchaseOrderStatus.OnHold && purchOrderEntity.OrdPrevstatus.HasValue)
                    {

                        purchOrderEntity.OrdStatus = purchOrderEntity.OrdPrevstatus.HasValue ? purchOrderEntity.OrdPrevstatus.Value : PurchaseOrderStatus.Quote;
                        purchOrderEntity.refetchAfterSave = true;
                        CancellationToken token = new CancellationToken(false);
                        try
                        {
                            var purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderHeaderDetail(purchOrderEntity, token);
                            if (purchaseOrder != null && purchaseOrder.OperationSuccess)
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Info, $"Order resumed.");
                                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(((OrderItemViewModel)Parameter).Entity, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                            }
                        }
                        catch (OperationCanceledException) { }
                    }
                    else
                    {
                        VMService.DialogService.Alert("Cannot resume order. Previous stage missing.");
                    }
                }
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex, false, "");
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Navigates to the smart split view for the order's company and number.
        /// </summary>
        private void SmartSplitOrder()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateSmartSplitOrder(((OrderItemViewModel)Parameter).Entity.AccountingCompanyId, ((OrderItemViewModel)Parameter).Entity.OrderNumber);
        }

        private void CheckSplitOrder()
        {
            _ = CheckSplitOrderAsync();
        }

        /// <summary>
        /// Split is allowed only while the vessel is in purchasing management and the order has
        /// more than one line. Enquiries with an attached supplier are refused, and so are orders
        /// already marked as split children. One line or none gives specific alerts.
        /// </summary>
        private async Task CheckSplitOrderAsync()
        {
            var OrderLinesCount = 0;
            var SupplierCount = 0;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            var IsVesselInPurchasingManagement = false;
            try
            {
                IsVesselInPurchasingManagement = await VMService.DataService.VesselServiceCoreAPI.CheckVesselIsInPurchasingManagement(new Framework.Common.Model.VesselSharedService.CheckVesselIsInPurchasingManagementRequest { AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, VesselId = ((OrderItemViewModel)Parameter).VesselID, CheckPrefundingFlag = false }, cancelToken);
            }
            catch (OperationCanceledException) { }
            if (IsVesselInPurchasingManagement)
            {
                AddIsBusy();
                try
                {
                    var request = new GetOrderLineListRequest
                    {
                        AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId,
                        OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber
                    };
                    var orderLinesCount = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLines(request, cancelToken);
                    var supplierList = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierListByPurchaseOrder(new SupplierPurchaseOrderRequest() { OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber, AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId }, cancelToken);
                    SupplierCount = supplierList != null ? supplierList.Count : 0;
                    // The order-line result is cast to int and used as the line count. A cancelled
                    // call leaves the count at 0, which gives the no-order-line alert.
                    OrderLinesCount = (int)orderLinesCount;
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (OrderLinesCount > 1)
                {
                    if (((OrderItemViewModel)Parameter).OrderStage == PurchaseOrderStage.Enquiry && ((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Enquiry && SupplierCount > 0)
                    {
                        VMService.DialogService.Alert("Cannot split enquiry with supplier attached.");
                    }
                    else
                    {
                        var splitRecords = new List<PurchaseOrderSplitInfoDetails>();
                        PurchaseOrderSplitInfoDetails request = new PurchaseOrderSplitInfoDetails
                        {
                            CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId,
                            OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber
                        };
                        AddIsBusy();
                        // The management check above already used a token. A new token is made
                        // here for the split lookup.
                        ReleaseCurrentCancelationToken();
                        CancellationToken token = CreateCurrentCancelationToken();
                        try
                        {
                            splitRecords = await VMService.DataService.PurchasingDataserviceAPI.GetSplitRecordsByPurchaseOrder(request, token);
                        }
                        catch (OperationCanceledException) { }
                        RemoveIsBusy();
                        if (splitRecords != null && splitRecords.Any())
                        {
                            // Only the split record for this order number matters. If it is a
                            // child of an earlier split it cannot be split again. No split history
                            // allows splitting.
                            var splitRecord = splitRecords.FirstOrDefault(record => record.OrdOrderNo == ((OrderItemViewModel)Parameter).OrderNumber);
                            if (splitRecord != null && splitRecord.OrdIsChild == true)
                            {
                                VMService.DialogService.Alert("Split order cannot be split further.");
                            }
                            else
                            {
                                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateSplitOrder(((OrderItemViewModel)Parameter).Entity.AccountingCompanyId, ((OrderItemViewModel)Parameter).Entity.OrderNumber);
                            }
                        }
                        else
                        {
                            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateSplitOrder(((OrderItemViewModel)Parameter).Entity.AccountingCompanyId, ((OrderItemViewModel)Parameter).Entity.OrderNumber);
                        }
                    }
                }
                else if (OrderLinesCount == 1)
                {
                    VMService.DialogService.Alert("Cannot split order with one order line");
                }
                else
                {
                    VMService.DialogService.Alert("Cannot split order with no order line.");
                }
            }
            else
            {
                VMService.DialogService.Alert($"The management contract has ended, no further actions can be completed under this contract.");
            }
        }

        private void MergeRequisition()
        {
            _ = CheckCanMergeRequisition();
        }

        /// <summary>
        /// Asks the server whether the requisition can be merged and navigates to the merge view
        /// only on true.
        /// </summary>
        private async Task CheckCanMergeRequisition()
        {
            bool canMergeRequisition = false;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                var request = new CheckCanMergeRequisitionRequest()
                {
                    AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId,
                    OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber
                };
                canMergeRequisition = await VMService.DataService.PurchasingDataserviceAPI.CheckCanMergeRequisition(request, cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (canMergeRequisition)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateMergeRequisitionView(((OrderItemViewModel)Parameter).Entity.AccountingCompanyId, ((OrderItemViewModel)Parameter).Entity.OrderNumber);
            }
        }

        private void CopyOrder()
        {
            // Passes the whole order entity to the copy view.
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCopyOrder(((OrderItemViewModel)Parameter).Entity);
        }
        private void CopyOrderToMultiVessel()
        {
            VMService.ModuleNavigationService.Purchasing.PurchasingNavigateMultiVesCopyOrder(((OrderItemViewModel)Parameter).Entity);
        }
        private void CreateFreightOrder()
        {
            // Freight order creation needs an entity and non-blank vessel, company, supplier and
            // order number. Otherwise the command does nothing.
            if (Parameter != null && ((OrderItemViewModel)Parameter).Entity != null && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).VesselID) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).AccountingCompanyId) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).Entity.SupplierId) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).OrderNumber))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateCreateFreightOrder(new PurchasingFreightOrderParameter { VesselId = ((OrderItemViewModel)Parameter).VesselID, VesselName = ((OrderItemViewModel)Parameter).VesselName, AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber, SupplierId = ((OrderItemViewModel)Parameter).Entity.SupplierId });
            }
        }
        private void EditOrderDetails()
        {
            // The edit permission is checked again at execution, because the command may also be
            // bound outside the menu built in GetOtherActions.
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "B081FED7-0404-453D-A4CB-DFA087B7BCF7").Permission)
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateEditOrderDetails(NavigationContext, ((OrderItemViewModel)Parameter).AccountingCompanyId, ((OrderItemViewModel)Parameter).OrderNumber, ((OrderItemViewModel)Parameter).Entity.IsTracked, ((OrderItemViewModel)Parameter).OrderStage);
            }
        }

        private void NavigateToProjectCodeMaintainer()
        {
            if (_hasProjectmaintainerAccess)
            {
                // Navigation passes a null second argument to the project maintainer view.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToProjectMaintainerView(NavigationContext, null);
            }
        }

        /// <summary>
        /// A cancelled order is rolled back locally by restoring its previous status after
        /// confirmation. Any other order first asks the server whether rollback is allowed.
        /// </summary>
        private void RollbackOrder()
        {
            if (((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Cancelled)
            {
                var confirmationMessage = "Are you sure you want to rollback order {0} - {1}?";

                VMService.DialogService.Confirm(
                       string.Format(confirmationMessage,
                           ((OrderItemViewModel)Parameter).AccountingCompanyId,
                           ((OrderItemViewModel)Parameter).OrderNumber),
                       CancelOrderRollbackOrderConfirm);
            }
            else
            {
                _ = CheckOrderCanRollback();
            }
        }
        private void ChangeAccountCode()
        {
            // The account code change is only attempted for PO-stage orders.
            if (((OrderItemViewModel)Parameter).OrderStage == PurchaseOrderStage.PO)
            {
                CheckCanAccountCode();
            }
        }

        /// <summary>
        /// Asks the server whether the account can change, using a rollback request object for
        /// company and order number. On true it opens the change-account view with company, vessel,
        /// account id and order number. That step needs a vessel and an entity.
        /// </summary>
        private async void CheckCanAccountCode()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            bool canAcoountChange = false;
            if (!string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).AccountingCompanyId) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).OrderNumber))
            {
                try
                {
                    var request = new CheckOrderCanRollbackRequest();
                    request.AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId;
                    request.OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber;
                    canAcoountChange = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderCanChangeAccount(request, cancelToken);
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
                if (canAcoountChange)
                {
                    if (!string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).AccountingCompanyId) && !string.IsNullOrWhiteSpace(((OrderItemViewModel)Parameter).VesselID) && ((OrderItemViewModel)Parameter).Entity != null)
                    {

                        var additionalInfo = new Dictionary<string, object>
                {
                    {"AccountingCompanyId",((OrderItemViewModel)Parameter).AccountingCompanyId },
                    {"VesselId", ((OrderItemViewModel)Parameter).VesselID },
                    {"AccId",((OrderItemViewModel)Parameter).Entity.AccountId },
                    {"OrderNo", ((OrderItemViewModel)Parameter).Entity.OrderNumber },
                };
                        VMService.ModuleNavigationService.Purchasing.NavigateChangeAccountCodePoView(NavigationContext, additionalInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the server whether the order can be rolled back and, on true, confirms with a
        /// message chosen by stage. An enquiry with Enquiry status, or an Order-stage order, gets
        /// the short message. Other stages get the longer warning about the supplier quote.
        /// </summary>
        private async Task CheckOrderCanRollback()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            bool canRollback = false;
            try
            {
                canRollback = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderCanRollback(new CheckOrderCanRollbackRequest()
                { AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber }, cancelToken);
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            if (canRollback)
            {
                var confirmationMessage =
                ((OrderItemViewModel)Parameter).OrderStage == PurchaseOrderStage.Enquiry && ((OrderItemViewModel)Parameter).OrderStatus == PurchaseOrderStatus.Enquiry || ((OrderItemViewModel)Parameter).OrderStage == PurchaseOrderStage.Order
                ?
                "Are you sure you want to rollback order {0} - {1}?"
                :
                 "The selected PO will be rolled back to status TA, and this suppliers quote will be set to TX. Please check any other quotes are still valid. Are you sure you want to rollback order {0} - {1}?";


                VMService.DialogService.Confirm(
                    string.Format(confirmationMessage,
                        ((OrderItemViewModel)Parameter).AccountingCompanyId,
                        ((OrderItemViewModel)Parameter).OrderNumber),
                    RollbackOrderConfirm);
            }
        }

        /// <summary>
        /// Only an explicit true from the dialog starts the rollback. False and null do nothing.
        /// </summary>
        private void RollbackOrderConfirm(bool? confirmRollback)
        {
            if (confirmRollback == true)
            {
                _ = RollbackOrderAsync();
            }
        }

        /// <summary>
        /// Confirmation handler for the cancelled-order path. On true it restores the previous
        /// status through RollBackCancelOrder.
        /// </summary>
        private void CancelOrderRollbackOrderConfirm(bool? confirmRollback)
        {
            if (confirmRollback == true)
            {
                _ = RollBackCancelOrder(PurchaseOrderStatus.Cancelled);
            }
        }

        /// <summary>
        /// Calls the rollback service. On a true result it shows a success alert and sends an order
        /// update message. Failure or cancellation shows nothing.
        /// </summary>
        private async Task RollbackOrderAsync()
        {
            UpdateResponse<bool> orderRollbackResponse = null;
            var rollbackOrderRequest = new DataServices.Shared.Contracts.Purchasing.RollbackOrderRequest();
            rollbackOrderRequest.AccountingCompanyId = ((OrderItemViewModel)Parameter).AccountingCompanyId;
            rollbackOrderRequest.OrderNumber = ((OrderItemViewModel)Parameter).OrderNumber;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            try
            {
                orderRollbackResponse = await VMService.DataService.PurchasingDataserviceAPI.RollbackOrder(rollbackOrderRequest, cancelToken);
            }
            catch (OperationCanceledException) { }
            if (orderRollbackResponse != null && orderRollbackResponse.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, string.Format("Order {0} - {1} rollbacked successfully.", ((OrderItemViewModel)Parameter).AccountingCompanyId, ((OrderItemViewModel)Parameter).OrderNumber));
                Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(((OrderItemViewModel)Parameter).Entity, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Saves the cancel reason as a memo, but only for PO-stage orders. It reads Reason from
        /// the item, which CancelOrderWithReasonAsync sets before cancelling.
        /// </summary>
        private async Task SaveCancelOrderReason(PurchOrderDetails purchOrderEntity, CancellationToken token)
        {
            if (purchOrderEntity != null && purchOrderEntity.OrdStage == PurchaseOrderStage.PO)
            {
                OrderNoteDetails memo = new OrderNoteDetails();
                memo.CoyId = purchOrderEntity.CoyId;
                memo.OrdOrderNo = purchOrderEntity.OrdOrderNo;
                memo.MorMessage = ((OrderItemViewModel)Parameter).Reason;
                memo.MorTitle = OrderMemoTitle.CancelOrder.GetDescription();
                memo.MorTo = "System";
                memo.OntId = OrderMemoType.MENU.GetKeyValue();
                memo.RefetchAfterSave = true;
                try
                {
                    var result = await VMService.DataService.PurchasingDataserviceAPI.SaveMemoOrderNote(memo, token);
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Asks the service to send the cancellation email and attachment. The boolean result is
        /// not shown to the user, and blank ids skip the call.
        /// </summary>
        private async Task CancelOrderSendEmailAndAttachment(PurchOrderDetails purchOrderEntity, CancellationToken token)
        {
            if (purchOrderEntity != null && !string.IsNullOrWhiteSpace(purchOrderEntity.CoyId) && !string.IsNullOrWhiteSpace(purchOrderEntity.OrdOrderNo))
            {
                bool isSendCancelOrderEmailAndAttachment = false;
                AddIsBusy();
                try
                {
                    isSendCancelOrderEmailAndAttachment = await VMService.DataService.PurchasingDataserviceAPI.SendCancelOrderEmailAndAttachment(new PurchaseOrderIdentifier() { AccountingCompanyId = purchOrderEntity.CoyId, OrderNumber = purchOrderEntity.OrdOrderNo }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Loads the order header, applies the new status and saves it. Cancellations also save the
        /// reason memo and send the email. A success or failure message follows, and only success
        /// sends an update message. If the header cannot be loaded, nothing is shown.
        /// </summary>
        private async Task UpdateOrderStatus(PurchaseOrderStatus purchaseOrderStatus)
        {
            AddIsBusy();
            CancellationToken cancelToken = new CancellationToken(false);
            PurchOrderDetails purchaseOrder = null;
            PurchOrderDetails req = new PurchOrderDetails { CoyId = ((OrderItemViewModel)Parameter).AccountingCompanyId, OrdOrderNo = ((OrderItemViewModel)Parameter).OrderNumber };
            try
            {
                purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);
            }
            catch (OperationCanceledException) { }
            if (purchaseOrder != null)
            {
                // Converting to enquiry also moves the stage. Hold and cancel store the old status
                // in OrdPrevstatus so ResumeOrder and RollBackCancelOrder can restore it.
                if (purchaseOrderStatus == PurchaseOrderStatus.Enquiry)
                {
                    purchaseOrder.OrdStage = PurchaseOrderStage.Enquiry;
                }
                else if (purchaseOrderStatus == PurchaseOrderStatus.OnHold)
                {
                    purchaseOrder.OrdPrevstatus = purchaseOrder.OrdStatus;
                }
                else if (purchaseOrderStatus == PurchaseOrderStatus.Cancelled)
                {
                    purchaseOrder.OrdPrevstatus = purchaseOrder.OrdStatus;
                }
                purchaseOrder.OrdStatus = purchaseOrderStatus;
                // The status date uses the local clock from DateTime.Now.
                purchaseOrder.OrdDateStatus = DateTime.Now;
                purchaseOrder.refetchAfterSave = true;

                UpdateResponse<bool> savedOrderHeaderResponse = null;
                try
                {
                    savedOrderHeaderResponse = await VMService.DataService.PurchasingDataserviceAPI.SaveOrderHeaderDetail(purchaseOrder, cancelToken);
                }
                catch (OperationCanceledException) { }

                // Success needs a non-null save response that reports the operation succeeded.
                if (savedOrderHeaderResponse != null && savedOrderHeaderResponse.OperationSuccess)
                {
                    if (purchaseOrderStatus == PurchaseOrderStatus.Cancelled)
                    {
                        ReleaseCurrentCancelationToken();
                        CancellationToken canceltoken = CreateCurrentCancelationToken();
                        // The memo and the email run concurrently on a fresh shared token once the
                        // header save has succeeded.
                        await Task.WhenAll
                        (
                            SaveCancelOrderReason(purchaseOrder, canceltoken),
                            CancelOrderSendEmailAndAttachment(purchaseOrder, canceltoken)
                        );

                    }
                    ShowSuccessMessage(purchaseOrderStatus);
                    Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(((OrderItemViewModel)Parameter).Entity, ChangeTypes.Update, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    ShowFailureMessage(purchaseOrderStatus);
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Maps a saved status to a message. The callers in this class pass only Enquiry, OnHold or
        /// Cancelled. The other listed statuses share the conversion message, and any status not
        /// listed throws ArgumentOutOfRangeException.
        /// </summary>
        private void ShowSuccessMessage(PurchaseOrderStatus purchaseOrderStatus)
        {
            string message = "";

            switch (purchaseOrderStatus)
            {
                case PurchaseOrderStatus.Requisition:
                case PurchaseOrderStatus.DeleteRequisition:
                case PurchaseOrderStatus.RetrospectiveRequisition:
                case PurchaseOrderStatus.Enquiry:
                case PurchaseOrderStatus.AllSending:
                case PurchaseOrderStatus.AllProcessing:
                case PurchaseOrderStatus.PartialProcessing:
                case PurchaseOrderStatus.AllError:
                case PurchaseOrderStatus.PartialError:
                case PurchaseOrderStatus.AllDelivered:
                case PurchaseOrderStatus.PartialDelivered:
                case PurchaseOrderStatus.WarehouseDischarged:
                case PurchaseOrderStatus.QuoteExpired:
                case PurchaseOrderStatus.ValidatedExport:
                case PurchaseOrderStatus.ClientAuthorizedGood:
                case PurchaseOrderStatus.Forwarded:
                case PurchaseOrderStatus.ValidatedGood:
                case PurchaseOrderStatus.ClientRejected:
                case PurchaseOrderStatus.SupplierAutoRejected:
                case PurchaseOrderStatus.AutoEmailedSupplier:
                case PurchaseOrderStatus.AutoSentInterface:
                    message = "Converted successfully.";
                    break;
                case PurchaseOrderStatus.Cancelled:
                    message = $"Order {((OrderItemViewModel)Parameter).AccountingCompanyId} - {((OrderItemViewModel)Parameter).OrderNumber} cancelled successfully.";
                    break;
                case PurchaseOrderStatus.OnHold:
                    message = "Put on hold successfully.";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(purchaseOrderStatus));
            }
            if (!String.IsNullOrWhiteSpace(message))
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, message);
            }
        }

        /// <summary>
        /// Failure counterpart with the same case groups. It shows an Error-headed alert and throws
        /// for unlisted statuses.
        /// </summary>
        private void ShowFailureMessage(PurchaseOrderStatus purchaseOrderStatus)
        {
            DialogParameters parameterSet = new DialogParameters
            {
                Header = "Error"
            };

            switch (purchaseOrderStatus)
            {
                case PurchaseOrderStatus.Requisition:
                case PurchaseOrderStatus.DeleteRequisition:
                case PurchaseOrderStatus.RetrospectiveRequisition:
                case PurchaseOrderStatus.Enquiry:
                case PurchaseOrderStatus.AllSending:
                case PurchaseOrderStatus.AllProcessing:
                case PurchaseOrderStatus.PartialProcessing:
                case PurchaseOrderStatus.AllError:
                case PurchaseOrderStatus.PartialError:
                case PurchaseOrderStatus.AllDelivered:
                case PurchaseOrderStatus.PartialDelivered:
                case PurchaseOrderStatus.WarehouseDischarged:
                case PurchaseOrderStatus.QuoteExpired:
                case PurchaseOrderStatus.ValidatedExport:
                case PurchaseOrderStatus.ClientAuthorizedGood:
                case PurchaseOrderStatus.Forwarded:
                case PurchaseOrderStatus.ValidatedGood:
                case PurchaseOrderStatus.ClientRejected:
                case PurchaseOrderStatus.SupplierAutoRejected:
                case PurchaseOrderStatus.AutoEmailedSupplier:
                case PurchaseOrderStatus.AutoSentInterface:
                    parameterSet.Content = "Conversion failed!";
                    break;
                case PurchaseOrderStatus.Cancelled:
                    parameterSet.Content = "Cancel failed!";
                    break;
                case PurchaseOrderStatus.OnHold:
                    parameterSet.Content = "Put on hold failed!";
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(purchaseOrderStatus));
            }

            VMService.DialogService.Alert(parameterSet);
        }
        private bool CanNavigateInsuranceClaims()
        {
            return _hasInsuranceClaimRights;
        }
        private void NavigateInsuranceClaims()
        {
            // Navigates to the insurance claims view with the order's vessel, claim id, claim
            // date, vessel name and company. It needs rights and an order entity.
            if (CanNavigateInsuranceClaims() && (Parameter is OrderItemViewModel) && ((OrderItemViewModel)Parameter).Entity != null)
            {
                var parameter = (OrderItemViewModel)Parameter;
                var additionalInfo = new Dictionary<string, object>
                {
                    {"VesselId", parameter.Entity.VesselId},
                    {"ClaimId",parameter.Entity.InsuranceClaimsId },
                    {"FromDate",parameter.Entity.InsuranceClaimsDate },
                    {"VesselName",parameter.Entity.VesselName },
                    {"AccountingCompanyId",parameter.Entity.AccountingCompanyId }
                };
                VMService.ModuleNavigationService.Insurance.NavigateInsuranceClaimsView(additionalInfo);
            }
        }
        #endregion
        /// <summary>
        /// Builds chat tags from vessel, company and order number. Any other parameter gives null,
        /// which RefreshParameter stores in VChatTags.
        /// </summary>
        private VChatTagsParameters GetVChatTags(object parameter)
        {
            if (parameter != null && parameter is OrderItemViewModel)
            {
                return new VChatTagsParameters { VESSEL = ((OrderItemViewModel)parameter).VesselID, CoyId = ((OrderItemViewModel)parameter).AccountingCompanyId, ORDER = ((OrderItemViewModel)parameter).OrderNumber };
            }
            return null;
        }
        /// <summary>
        /// Returns AuthLevel of the first entry in the response. It returns null when the list is
        /// empty or missing, or the call was cancelled, and RefreshParameter then skips the badge.
        /// </summary>
        private async Task<int?> getFOAuthoriseFlag(PoFrightOrderDetailsReq request, CancellationToken token)
        {
            List<FoAuthoriseFlagResponse> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.PurchaseOrderAPI.getFOAuthoriseFlag(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                var foAuthoriseFlagResponse = response.FirstOrDefault();
                if (foAuthoriseFlagResponse != null)
                {
                    return foAuthoriseFlagResponse.AuthLevel;
                }
            }
            return null;
        }
        
        /// <summary>
        /// Messenger handler for "RefreshChatButton". A true payload reloads the chat count, and
        /// false leaves it unchanged.
        /// </summary>
        private void RefreshChatButton(bool isChatButtonVisible)
        {
            if (isChatButtonVisible)
                GetAllChatCounts();
        }

        #region Cleanup
        /// <summary>
        /// Unsubscribes from the notification service and messenger first, so no callback reaches a
        /// half-cleared instance. It then cleans up and clears menus, toggles, tabs and defect
        /// lists, sets command fields to null, and finally calls base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;
            Messenger.Default.Unregister<bool>(this, "RefreshChatButton", RefreshChatButton);
            if (_actions != null)
            {
                _actions.Cleanup();
                _actions = null;
            }

            // Assigning null through the property setters raises property changes, so bindings
            // drop the old collections.
            if (StatusActions != null)
            {
                StatusActions.Cleanup();
                StatusActions = null;
            }

            if (ProcessActions != null)
            {
                ProcessActions.Cleanup();
                ProcessActions = null;
            }

            if (OtherActions != null)
            {
                OtherActions.Cleanup();
                OtherActions = null;
            }

            if (_convertCommand != null)
            {
                _convertCommand = null;
            }

            if (_editOrderDetailsCommand != null)
            {
                _editOrderDetailsCommand = null;
            }

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            if (_summary != null)
            {
                _summary.Cleanup();
                _summary = null;
            }

            if (_suppliers != null)
            {
                _suppliers.Cleanup();
                _suppliers = null;
            }

            if (_orderLines != null)
            {
                _orderLines.Cleanup();
                _orderLines = null;
            }

            if (_quoteAnalysis != null)
            {
                _quoteAnalysis.Cleanup();
                _quoteAnalysis = null;
            }

            if (_invoice != null)
            {
                _invoice.Cleanup();
                _invoice = null;
            }

            if (_delivery != null)
            {
                _delivery.Cleanup();
                _delivery = null;
            }

            if (_supportingDocuments != null)
            {
                _supportingDocuments.Cleanup();
                _supportingDocuments = null;
            }

            if (_budget != null)
            {
                _budget.Cleanup();
                _budget = null;
            }

            if (_memoList != null)
            {
                _memoList.Cleanup();
                _memoList = null;
            }

            if (_auditLogs != null)
            {
                _auditLogs.Cleanup();
                _auditLogs = null;
            }

            if (_freightCargoDetails != null)
            {
                _freightCargoDetails.Cleanup();
                _freightCargoDetails = null;
            }
            if (_freightOrderDetails != null)
            {
                _freightOrderDetails.Cleanup();
                _freightOrderDetails = null;
            }

            if (_authoriseOrder != null)
            {
                _authoriseOrder.Cleanup();
                _authoriseOrder = null;
            }
            if (_authoriseOrderFO != null)
            {
                _authoriseOrderFO.Cleanup();
                _authoriseOrderFO = null;
            }
            if (QuickActions != null)
            {
                QuickActions.Cleanup();
                QuickActions = null;
            }

            if (_onHoldCommand != null)
            {
                _onHoldCommand.Cleanup();
                _onHoldCommand = null;
            }

            if (_isTrackingCommand != null)
            {
                _isTrackingCommand.Cleanup();
                _isTrackingCommand = null;
            }

            _navigateVesselCommand = null;
            _navigateOrderDetailsCommand = null;
            _rollbackOrderCommand = null;
            OrderActions = null;
            if (_expectedStatusListForGoodsReceipt != null)
            {
                _expectedStatusListForGoodsReceipt.Clear();
                _expectedStatusListForGoodsReceipt = null;
            }
            if (_linkedDefects != null)
            {
                _linkedDefects.Cleanup();
                _linkedDefects = null;
            }
            // Each buffered defect item is cleaned up before the list is dropped, matching how
            // GetLinkedDefects discards items.
            if (_defectList != null)
            {
                if (_defectList.Any())
                {
                    _defectList.ForEach(x => x.Cleanup());
                    _defectList.Clear();
                }
                _defectList = null;
            }
            if (_vchatTags != null)
            {
                _vchatTags = null;
            }
            if (_linkTab != null)
            {
                _linkTab.Cleanup();
                _linkTab = null;
            }
            if (_landingTab != null)
            {
                _landingTab.Cleanup();
                _landingTab = null;
            }
            if (_vChatTab != null)
            {
                _vChatTab.Cleanup();
                _vChatTab = null;
            }
            _navigateToDefectManagerCommand = null;
            _getDefectListCommand = null;
            _contractNoDetailCommand = null;
            _navigateProjectMaintainerCommand = null;
            _changeAccountCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
