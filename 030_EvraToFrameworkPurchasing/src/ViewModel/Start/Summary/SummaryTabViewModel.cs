/*
 * Backs the summary tab for one purchase order. NavigateRefresh copies the order's company id,
 * order number, status and stage into fields, and Refresh derives the stage flags from the order.
 * RefreshAsync then hands those stored fields and a new cancellation token to each section view
 * model built in the constructor. Most section refreshes are started without being awaited, so
 * they load side by side; only deliveries, the authorisation check and the order tracker are
 * awaited. Linked defects load on demand from two services into one shared list, which becomes the
 * sorted MappedDefects collection, and Cleanup tears down every section, command and defect view
 * model.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.DefectManager;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.DefectManager;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Model.VesselDetails;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Purchasing.ViewModel.Data;

    public class SummaryTabViewModel : Common.Module.Patterns.Tabs.TabItemViewModel<OrderItemViewModel>
    {
        #region Fields

        #region Default Properties

        /// <summary>
        /// Set only in Refresh, and only when the order comes from the internal warehouse; nothing
        /// here clears it, so it keeps the last text set.
        /// </summary>
        private string _noteMessage;
        private bool _isOrdStock;
        /// <summary>
        /// Working list that both defect loaders append to while they run together. It is emptied
        /// at the start of each InitialiseMappedDefects call and then copied, sorted, into
        /// MappedDefects.
        /// </summary>
        private List<LinkedDefectViewModel> _defectList;
        private bool _isChangeOrderStatus;
        private OrderTrackerSideDetailsViewModel _detailsView;

        #endregion

        #region Model Property

        /// <summary>
        /// status, stage, coyId and orderNo are copied from the order in NavigateRefresh and read
        /// by RefreshAsync and EditOrderDetails. They keep the previous order's values when the
        /// navigation parameter has no Entity.
        /// </summary>
        private PurchaseOrderStatus? status;
        private PurchaseOrderStage? stage;
        private string coyId;
        private string orderNo;
        /// <summary>
        /// Both authorisation flags are reset to false on every RefreshAsync and set to true only
        /// by CheckOrderAuthorisationPending.
        /// </summary>
        private bool _isOrderAuthorisationPending = false;
        private bool _isOrderFOAuthorisationPending = false;

        #endregion

        #region Tab ViewModel Property

        /// <summary>
        /// May be null; RefreshAsync pushes the current order status into it, and Cleanup disposes
        /// it.
        /// </summary>
        private StartItemTabSelection _tabSelection;
        private SummaryPurchaseOrderDetailsWrapper _orderDetails;
        private SummaryPurchaseOrderSupplierWrapper _supplier;
        private SummaryPurchaseOrderSuppliersViewModel _suppliers;
        private SummaryPurchaseOrderCostWrapper _cost;
        private SummaryPurchaseOrderComponentsViewModel _components;
        private SummaryPurchaseOrderInvoicesViewModel _invoicing;
        private SummaryPurchaseOrderCargoDetailsViewModel _cargo;
        private SummaryPurchaseOrderFreightDetailsViewModel _freight;
        private SummaryPurchaseOrderDeliveriesViewModel _deliveries;
        private SummaryPurchaseOrderFeedbackAndRatingViewModel _feedbackAndRating;
        private bool _isFreightOrderStage;
        private bool _isPurchaseOrderStage;
        private bool _isOrderIssued;
        /// <summary>
        /// Defects shown for the order; ShowMappedDefects loads them only while this is null or
        /// empty, and RefreshAsync empties it so the next request reloads.
        /// </summary>
        private SpecialisedObservableCollection<LinkedDefectViewModel> _mappedDefects;
        private bool _isMappedDefectsLoading;
        private bool _isOpen;
        /// <summary>
        /// Tri-state: null means no authorisation check ran in the latest refresh; after a check it
        /// is true only in the case described in CheckOrderAuthorisationPending.
        /// </summary>
        private bool? _isProformaAuthProcessed;

        #endregion

        #endregion

        #region Public Properties

        #region Default Properties

        public string NoteMessage
        {
            get => _noteMessage;
            set => Set(() => NoteMessage, ref _noteMessage, value);
        }

        public bool IsOrdStock
        {
            get => _isOrdStock;
            set => Set(() => IsOrdStock, ref _isOrdStock, value);
        }

        public bool IsChangeOrderStatus
        {
            get => _isChangeOrderStatus;
            set => Set(() => IsChangeOrderStatus, ref _isChangeOrderStatus, value);
        }

        public OrderTrackerSideDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public bool IsOrderAuthorisationPending
        {
            get => _isOrderAuthorisationPending;
            set => Set(() => IsOrderAuthorisationPending, ref _isOrderAuthorisationPending, value);
        }

        public bool IsOrderFOAuthorisationPending
        {
            get => _isOrderFOAuthorisationPending;
            set => Set(() => IsOrderFOAuthorisationPending, ref _isOrderFOAuthorisationPending, value);
        }

        #endregion

        #region Tab ViewModel Properties

        public StartItemTabSelection TabSelection => _tabSelection;
        public SummaryPurchaseOrderDetailsWrapper OrderDetails => _orderDetails;
        public SummaryPurchaseOrderSupplierWrapper Supplier => _supplier;
        public SummaryPurchaseOrderSuppliersViewModel Suppliers => _suppliers;
        public SummaryPurchaseOrderCostWrapper Cost => _cost;
        public SummaryPurchaseOrderComponentsViewModel Components => _components;
        public SummaryPurchaseOrderInvoicesViewModel Invoicing => _invoicing;
        public SummaryPurchaseOrderCargoDetailsViewModel Cargo => _cargo;
        public SummaryPurchaseOrderFreightDetailsViewModel Freight => _freight;
        public SummaryPurchaseOrderDeliveriesViewModel Deliveries => _deliveries;
        public SummaryPurchaseOrderFeedbackAndRatingViewModel FeedbackAndRating => _feedbackAndRating;

        public bool IsFreightOrderStage
        {
            get => _isFreightOrderStage;
            set => Set(() => IsFreightOrderStage, ref _isFreightOrderStage, value);
        }

        public bool IsPurchaseOrderStage
        {
            get => _isPurchaseOrderStage;
            set => Set(() => IsPurchaseOrderStage, ref _isPurchaseOrderStage, value);
        }

        public bool IsOrderIssued
        {
            get => _isOrderIssued;
            set => Set(() => IsOrderIssued, ref _isOrderIssued, value);
        }

        /// <summary>
        /// Reads the count stored on the entity, not the loaded collection, so it can be true
        /// before any defects are fetched. It has no backing field, so Refresh raises its change
        /// notification by hand.
        /// </summary>
        public bool HasDefectsMapped => Parameter is not null && Parameter.Entity is not null && Parameter.Entity.MappedDefectCount > 0;

        public SpecialisedObservableCollection<LinkedDefectViewModel> MappedDefects
        {
            get => _mappedDefects;
            set => Set(() => MappedDefects, ref _mappedDefects, value);
        }

        public bool IsMappedDefectsLoading
        {
            get => _isMappedDefectsLoading;
            set => Set(() => IsMappedDefectsLoading, ref _isMappedDefectsLoading, value);
        }

        public bool IsOpen
        {
            get => _isOpen;
            set => Set(() => IsOpen, ref _isOpen, value);
        }

        public bool? IsProformaAuthProcessed
        {
            get => _isProformaAuthProcessed;
            set => Set(() => IsProformaAuthProcessed, ref _isProformaAuthProcessed, value);
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Every section shares the caller's navigation context. tabSelection may be null, and both
        /// RefreshAsync and Cleanup check for that.
        /// </summary>
        public SummaryTabViewModel(INavigationContext navigationContext, StartItemTabSelection tabSelection)
            : base(navigationContext, "SUMMARY", false)
        {
            _tabSelection = tabSelection;
            _suppliers = new SummaryPurchaseOrderSuppliersViewModel(navigationContext);
            _orderDetails = new SummaryPurchaseOrderDetailsWrapper(navigationContext);
            _cost = new SummaryPurchaseOrderCostWrapper(navigationContext);
            _supplier = new SummaryPurchaseOrderSupplierWrapper(navigationContext);
            _components = new SummaryPurchaseOrderComponentsViewModel(navigationContext);
            _invoicing = new SummaryPurchaseOrderInvoicesViewModel(navigationContext);
            _cargo = new SummaryPurchaseOrderCargoDetailsViewModel(navigationContext);
            _freight = new SummaryPurchaseOrderFreightDetailsViewModel(navigationContext);
            _deliveries = new SummaryPurchaseOrderDeliveriesViewModel(navigationContext);
            _feedbackAndRating = new SummaryPurchaseOrderFeedbackAndRatingViewModel(navigationContext);
            DetailsView = new OrderTrackerSideDetailsViewModel(NavigationContext, false);
        }

        /// <summary>
        /// Parameterless constructor for design-time use. Sections are built only when
        /// IsInDesignMode is true; Cost, FeedbackAndRating and DetailsView are not created here.
        /// Both authorisation flags are set so the designer shows the pending states.
        /// </summary>
        public SummaryTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "SUMMARY", false)
        {
            if (IsInDesignMode)
            {
                _suppliers = new SummaryPurchaseOrderSuppliersViewModel(NavigationContext);
                _orderDetails = new SummaryPurchaseOrderDetailsWrapper(NavigationContext);
                _supplier = new SummaryPurchaseOrderSupplierWrapper(NavigationContext);
                _components = new SummaryPurchaseOrderComponentsViewModel(NavigationContext);
                _invoicing = new SummaryPurchaseOrderInvoicesViewModel(NavigationContext);
                _cargo = new SummaryPurchaseOrderCargoDetailsViewModel(NavigationContext);
                _freight = new SummaryPurchaseOrderFreightDetailsViewModel(NavigationContext);
                _deliveries = new SummaryPurchaseOrderDeliveriesViewModel(NavigationContext);

                IsOrderAuthorisationPending = true;
                IsOrderFOAuthorisationPending = true;
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Each command is created lazily on first access and cached. Cleanup nulls the fields, so
        /// a later access builds a fresh command.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _getRatingsBreakdownCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand GetRatingsBreakdownCommand
        {
            get { return _getRatingsBreakdownCommand ?? (_getRatingsBreakdownCommand = new GalaSoft.MvvmLight.Command.RelayCommand(GetRatingsBreakdown)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _editOrderDetailsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditOrderDetailsCommand
        {
            get { return _editOrderDetailsCommand ?? (_editOrderDetailsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditOrderDetails)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _editDeliveryDetailCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand EditDeliveryDetailCommand
        {
            get { return _editDeliveryDetailCommand ?? (_editDeliveryDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditDeliveryDetail)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _showMappedDefectsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand ShowMappedDefectsCommand
        {
            get { return _showMappedDefectsCommand ?? (_showMappedDefectsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ShowMappedDefects)); }
        }

        /// <summary>
        /// The command parameter is the inco term id passed to ViewInvoTerm.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand<string> _viewInvoTermCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<string> ViewInvoTermCommand
        {
            get { return _viewInvoTermCommand ?? (_viewInvoTermCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(ViewInvoTerm)); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A parameter that is not an OrderItemViewModel, or whose Entity is null, leaves the
        /// previously stored keys in place. The keys are stored before the base call, so any
        /// refresh that follows reads the new order's values.
        /// </summary>
        public override void NavigateRefresh(object parameter)
        {
            if (parameter is OrderItemViewModel order && order.Entity != null)
            {
                coyId = order?.AccountingCompanyId;
                orderNo = order?.OrderNumber;
                status = order?.OrderStatus;
                stage = order?.OrderStage;
            }
            base.NavigateRefresh(parameter);
        }
        /// <summary>
        /// Does nothing for a null order. Stage flags worked through: FreightOrder gives
        /// IsOrderIssued true, IsFreightOrderStage true, IsPurchaseOrderStage false; PurchaseOrder
        /// gives true, false, true; Quote gives all three false.
        /// </summary>
        public override async void Refresh(OrderItemViewModel parameter)
        {
            if (parameter != null)
            {
                IsOrderIssued = parameter.OrderStage == PurchaseOrderStage.PurchaseOrder || parameter.OrderStage == PurchaseOrderStage.FreightOrder;
                IsFreightOrderStage = parameter.OrderStage == PurchaseOrderStage.FreightOrder;
                IsPurchaseOrderStage = parameter.OrderStage == PurchaseOrderStage.PurchaseOrder;

                // IsOrdStock can be true only at PurchaseOrder stage with a stock value present;
                // the stored int is compared with the enum cast to int. The same InternalWarehouse
                // value at FreightOrder stage yields false.
                if(parameter.IsOrdStock != null && parameter.OrderStage == PurchaseOrderStage.PurchaseOrder)
                {
                    IsOrdStock = parameter.IsOrdStock == (int)OrderStockLocation.InternalWarehouse;
                    if (IsOrdStock)
                    {
                        NoteMessage = "Outstanding amount has been cleared automatically as this order has been supplied by internal warehouse.";
                    }
                }
                else
                {
                    IsOrdStock = false;
                }

                RaisePropertyChanged(() => HasDefectsMapped);

                // Hides the side details panel for freight orders; nothing here makes it visible
                // again for other stages.
                if(IsFreightOrderStage && DetailsView != null)
                    DetailsView.IsVisible = false;

                // The busy count is added once here and released in finally, so it drops even when
                // loading fails or is cancelled; cancellation is swallowed.
                AddIsBusy();

                try
                {
                    await RefreshAsync(parameter).WithCatchCancellation();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Blank or null ids are ignored, so navigation happens only for a real term id.
        /// </summary>
        private void ViewInvoTerm(string incoTermId)
        {
            if (!string.IsNullOrWhiteSpace(incoTermId))
            {
                VMService
                    .ModuleNavigationService
                    .Purchasing
                    .NavigateViewIncoTerm(NavigationContext, incoTermId);
            }
        }

        /// <summary>
        /// Reads Parameter directly, so an order must already be loaded before this command runs.
        /// </summary>
        private void EditDeliveryDetail()
        {
            VMService
                .ModuleNavigationService
                .Purchasing
                .PurchasingNavigateEditDelivery(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, true);
        }

        /// <summary>
        /// A new token is created for each refresh and passed to every section and service call
        /// below.
        /// </summary>
        private async Task RefreshAsync(OrderItemViewModel parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var vesselId = parameter?.VesselID ?? "";
            // Emptying the loaded defects makes ShowMappedDefects fetch again for the new order,
            // because it only loads when MappedDefects is empty.
            if (MappedDefects != null && MappedDefects.Any())
            {
                MappedDefects.CleanupItems();
                MappedDefects.Clear();
            }

            if (_tabSelection != null)
            {
                _tabSelection.Status = status;
            }

            if (OrderDetails != null)
            {
                // The returned tasks are not awaited: these sections load concurrently, and the
                // method goes on without waiting for them.
                var details = OrderDetails.Refresh(coyId, orderNo, status, token);
            }

            if (Components != null)
            {
                // Takes the marketplace icon flag from the base Parameter, not from the method
                // argument.
                var components = Components.Refresh(coyId, orderNo, status, Parameter?.ShowMarketPlaceIcon ?? false, token);
            }

            if (Suppliers != null)
            {
                // Suppliers also receives the full order so it can use fields beyond the keys.
                Suppliers.Refresh(coyId, orderNo, status, parameter, token);
            }

            if (Supplier != null)
            {
                var supplier = Supplier.Refresh(coyId, orderNo, status, token);
            }

            if (Cost != null)
            {
                // Cost receives both status and stage, whereas Freight below receives stage only.
                var cost = Cost.Refresh(coyId, orderNo, status, stage, token);
            }

            if (Invoicing != null)
            {
                var invoice = Invoicing.Refresh(coyId, orderNo, status, token);
            }

            if (Cargo != null)
            {
                var cargo = Cargo.Refresh(coyId, orderNo, status, token);
            }

            if (Freight != null)
            {
                var freight = Freight.Refresh(coyId, orderNo, stage, token);
            }

            if (Deliveries != null)
            {
                // Awaited, so the authorisation check and tracker refresh start only after
                // deliveries finish. This call uses the argument's OrderStage rather than the
                // stored stage.
                await Deliveries.Refresh(coyId, orderNo, status, parameter.OrderStage, token);
            }

            if (FeedbackAndRating != null)
            {
                var feedbackAndRating = FeedbackAndRating.Refresh(parameter, token);
            }

            // Resetting before the stage check matters: moving from a Quote with pending
            // authorisation to a PurchaseOrder leaves both flags false and the proforma state
            // null, because the check is skipped for that stage.
            IsOrderAuthorisationPending = false;
            IsOrderFOAuthorisationPending = false;
            IsProformaAuthProcessed = null;

            if (parameter != null && parameter.Entity != null)
            {
                // Only Quote and FreightOrder stages query authorisation, judged from
                // Entity.OrderStage.
                if (parameter.Entity.OrderStage == PurchaseOrderStage.Quote ||
                    parameter.Entity.OrderStage == PurchaseOrderStage.FreightOrder)
                {
                    await CheckOrderAuthorisationPending(token);
                }
            }

            // The tracker is refreshed only when its list already holds entries; DetailsView
            // itself is assumed non-null here.
            if(DetailsView.OrderTracker != null && DetailsView.OrderTracker.OrderTrackList != null && DetailsView.OrderTracker.OrderTrackList.Any())
            {
                await DetailsView.OrderTracker.Refresh(parameter, token);
            }
        }

        /// <summary>
        /// Requests by the base Parameter's keys, not the stored fields. A null result makes every
        /// flag false. For example, if further authorisation is required, pending is true and
        /// proforma is false; if it is not required and IsProformaAuthorisationProcessed is exactly
        /// false, pending is false and IsProformaAuthProcessed is true.
        /// </summary>
        private async Task CheckOrderAuthorisationPending(CancellationToken token)
        {
            if (Parameter != null)
            {
                AddIsBusy();

                try
                {
                    var result = await VMService.DataService.PurchasingDataserviceAPI.CheckOrderAuthorisationPending(new CheckOrderAuthorisationPendingRequest
                    {
                        AccountingCompanyId = Parameter.AccountingCompanyId,
                        OrderNumber = Parameter.OrderNumber
                    }, token);

                    IsOrderAuthorisationPending = result != null && result.IsFurtherOrderAuthorisationRequired;
                    IsProformaAuthProcessed = result != null && !result.IsFurtherOrderAuthorisationRequired &&
                        result.IsProformaAuthorisationProcessed != null && result.IsProformaAuthorisationProcessed == false;

                    // The FO flag is set only at freight stage; for a Quote it keeps the false set
                    // in RefreshAsync.
                    if (IsFreightOrderStage)
                    {
                        IsOrderFOAuthorisationPending = result != null && result.IsFOAuthRequired;
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Computes a weighted mean over the four star buckets. For example, 2 one-star and 1
        /// four-star give a score of 2+4=6 over 3 responses, so 2.0; 1 three-star and 2 four-star
        /// give 11/3, rounded to 3.7. The company id falls back to an empty string when supplier
        /// details are missing.
        /// </summary>
        public async void GetRatingsBreakdown()
        {
            if (Supplier != null)
            {
                AddIsBusy();

                string CmpId = Supplier != null && Supplier.Details != null && Supplier.Details.CompanyDetails != null
                    ? Supplier.Details.CompanyDetails.CompanyId
                    : string.Empty;

                // A default token is never cancelled, so a later refresh does not stop this
                // request.
                CancellationToken token = default;
                try
                {
                    Supplier.RatingsBreakdown = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierRatingBreakdown(CmpId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // If the call was cancelled, the assignment above was skipped and the previous
                // breakdown remains; only a null breakdown forces the average to 0.
                if (Supplier.RatingsBreakdown == null)
                {
                    Supplier.AverageRating = 0;
                    return;
                }

                double scoretotal = Supplier.RatingsBreakdown.OneStar + (Supplier.RatingsBreakdown.TwoStar * 2) + (Supplier.RatingsBreakdown.ThreeStar * 3) + (Supplier.RatingsBreakdown.FourStar * 4);

                double responsetotal = Supplier.RatingsBreakdown.OneStar + Supplier.RatingsBreakdown.TwoStar + Supplier.RatingsBreakdown.ThreeStar + Supplier.RatingsBreakdown.FourStar;

                // With zero responses the average is 0 rather than a division by zero; otherwise
                // it is rounded to one decimal place.
                Supplier.AverageRating = responsetotal > 0 ? Math.Round(scoretotal / responsetotal, 1) : 0;
            }
        }

        /// <summary>
        /// Requires Parameter and its Entity to be set. Passes the stage stored by NavigateRefresh,
        /// not the entity's current stage.
        /// </summary>
        private void EditOrderDetails()
        {
            VMService
                .ModuleNavigationService
                .Purchasing
                .PurchasingNavigateEditOrderDetails(NavigationContext, Parameter.AccountingCompanyId, Parameter.OrderNumber, Parameter.Entity.IsTracked, stage);
        }

        /// <summary>
        /// Loads only when nothing is shown yet. The task is deliberately not awaited, and progress
        /// is reported through IsMappedDefectsLoading instead.
        /// </summary>
        private void ShowMappedDefects()
        {
            if (Parameter != null && (MappedDefects == null || !MappedDefects.Any()))
            {
                Task attach = InitialiseMappedDefects();
            }
        }

        /// <summary>
        /// Replaces the current token through the same mechanism RefreshAsync uses. Both loaders
        /// append to _defectList concurrently, and the result is sorted by DefectNumber: mapped
        /// defect 12 and corrective-action defect 5 display as 5, then 12. A defect returned by
        /// both sources appears twice.
        /// </summary>
        private async Task InitialiseMappedDefects()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (_defectList == null)
            {
                _defectList = new List<LinkedDefectViewModel>();
            }

            // View models from an earlier load are cleaned up before the list is reused.
            if (_defectList != null && _defectList.Any())
            {
                _defectList.ForEach(x => x.Cleanup());
                _defectList.Clear();
            }

            IsMappedDefectsLoading = true;
            try
            {
                await Task.WhenAll(
                    SetMappedDefectsAsync(Parameter.VesselID, Parameter.OrderId, token),
                    GetLinkedDefectCorrectiveActionDetails(Parameter.VesselID, Parameter.OrderId, token));
            }
            catch (OperationCanceledException) { }
            finally
            {
                IsMappedDefectsLoading = false;
            }

            // Handlers are attached and MappedDefects replaced only when something was found;
            // otherwise the collection stays as it was, null or empty.
            if (_defectList != null && _defectList.Any())
            {
                _defectList.ForEach(obj => obj.NavigatingViewDefects += OnNavigatingViewDefects);
                MappedDefects = new SpecialisedObservableCollection<LinkedDefectViewModel>(NavigationContext,
                                 _defectList
                                 .OrderBy(x => x.DefectNumber)
                                 .ToList());
            }
        }

        /// <summary>
        /// Cancellation leaves response null, so nothing is added. Every item is tagged with the
        /// vessel id it was requested for.
        /// </summary>
        private async Task SetMappedDefectsAsync(string vesselId, string orderId, CancellationToken token)
        {
            List<LinkedDefect> response = null;
            try
            {
                var request = new GetMappedDefectDetailRequest
                {
                    VesselId = vesselId,
                    OrderId = orderId
                };
                response = await VMService.DataService.VesselServiceCoreAPI.GetMappedDefectDetail(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            { }

            if (response != null && response.Any())
            {
                _defectList.AddRange(response
                    .Select(obj =>
                        new LinkedDefectViewModel(obj, NavigationContext)
                        {
                            VesselId = vesselId
                        })
                    .ToList());
            }
        }

        /// <summary>
        /// Skipped unless both ids are non-blank. The request asks for links of the orders
        /// association type on the defect-link table for this single order.
        /// </summary>
        private async Task GetLinkedDefectCorrectiveActionDetails(string vesselId, string orderId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(orderId) && !string.IsNullOrWhiteSpace(vesselId))
            {
                List<LinkedDefectCorrectiveActionResponse> result = null;
                var request = new LinkedDefectCorrectiveActionRequest()
                {
                    VlkIdAssociationType = EnumsHelper.GetKeyValue(VesselModuleAssociationType.ORDERS),
                    LinkedPkIds = new List<string>
                        {
                            orderId
                        },
                    LinkedTable = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.DefectLink),
                    VesselId = vesselId
                };

                try
                {
                    result = await VMService.DataService.SSDefectManagerAPI.GetLinkedDefectCorrectiveActionDetails(request, token);
                }
                catch (OperationCanceledException) { }

                if (result != null && result.Any())
                {
                    // Each corrective-action row is rebuilt as a LinkedDefect and flagged
                    // IsCorrectiveActionLinked, which separates these items from directly mapped
                    // defects in the shared list.
                    _defectList.AddRange(result?.Select(obj =>
                        new LinkedDefectViewModel(
                            new LinkedDefect
                            {
                                Category = obj.Category,
                                DefectName = obj.DefectName,
                                DueDate = obj.DefectDueDate,
                                DwoId = obj.DwoId,
                                DefectNumber = obj.DefectNumber,
                                StatusShortCode = obj.DefectStatusShortCode,
                                StatusDescription = obj.DefectStatus,
                                PlannedFor = obj.PlannedFor
                            }, this.NavigationContext)
                        {
                            VesselId = vesselId,
                            IsCorrectiveActionLinked = true
                        }).ToList());
                }

            }
        }

        /// <summary>
        /// Raised by a defect view model when it navigates to view defects; clearing IsOpen closes
        /// the defect list.
        /// </summary>
        private void OnNavigatingViewDefects(object sender, EventArgs e)
        {
            IsOpen = false;
        }

        /// <summary>
        /// Each section is cleaned up and its field nulled, so the section properties return null
        /// afterwards and the null checks in RefreshAsync skip them.
        /// </summary>
        private void CleanupSections()
        {
            if (Cost != null)
            {
                Cost.Cleanup();
                _cost = null;
            }

            if (OrderDetails != null)
            {
                OrderDetails.Cleanup();
                _orderDetails = null;
            }

            if (Suppliers != null)
            {
                Suppliers.Cleanup();
                _suppliers = null;
            }

            if (Supplier != null)
            {
                Supplier.Cleanup();
                _supplier = null;
            }

            if (Components != null)
            {
                Components.Cleanup();
                _components = null;
            }

            if (Invoicing != null)
            {
                Invoicing.Cleanup();
                _invoicing = null;
            }

            if (Freight != null)
            {
                Freight.Cleanup();
                _freight = null;
            }

            if (Cargo != null)
            {
                Cargo.Cleanup();
                _cargo = null;
            }

            if (Deliveries != null)
            {
                Deliveries.Cleanup();
                _deliveries = null;
            }

            if (FeedbackAndRating != null)
            {
                FeedbackAndRating.Cleanup();
                _feedbackAndRating = null;
            }
        }

        /// <summary>
        /// Runs in this order: sections first, then commands, tab selection, the defect collection,
        /// the side details, the working defect list, and finally the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            CleanupSections();

            _getRatingsBreakdownCommand = null;
            _editOrderDetailsCommand = null;
            _editDeliveryDetailCommand = null;

            if (_tabSelection != null)
            {
                _tabSelection.Cleanup();
                _tabSelection = null;
            }

            if (_mappedDefects != null)
            {
                _mappedDefects.Cleanup();
                _mappedDefects = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            // The working list's view models are cleaned up before the list is dropped, so they
            // release what they hold even though MappedDefects was already cleaned above.
            if (_defectList != null)
            {
                if (_defectList.Any())
                {
                    _defectList.ForEach(x => x.Cleanup());
                    _defectList.Clear();
                }

                _defectList = null;
            }

            _showMappedDefectsCommand = null;
            _viewInvoTermCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
