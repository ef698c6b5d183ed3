/*
 * Homepage widget that shows, for each vessel, counts of on-hold purchasing orders where the
 * current user is the buyer, filtered by a chosen order type. The constructor starts
 * InitializeOrderType without awaiting it. That method loads the user, builds the order-type
 * lookup list and sets SelectedOrderType, whose setter fills the shared _orderType filter and
 * starts a refresh. Refresh fetches summaries and pads each vessel's stage rows into five fixed
 * slots. It then updates Summary, publishes VesselOrders and starts a position lookup. Refresh
 * reads _user, so the user must be loaded before a selection triggers it.
 */
namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
    #region IMPORT

    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Purchasing;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Purchasing;
    using EvraTo.Framework.Common.DataServices.CoreApiServices;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using VesselPositionViewModel = EvraTo.Framework.Common.Module.ViewModelBase.VesselPositionViewModel;

    #endregion

    public class OnHoldOrdersWidgetViewModel : BaseWidgetViewModel
    {
        #region FIELDS

        private SummaryMenuItem _summary;
        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;
        private List<LookupViewModel> _orderTypeList;
        private LookupViewModel _selectedOrderType;
        private List<PurchaseOrderType> _orderType;
        private User _user;

        #endregion

        #region PROPERTIES

        public SummaryMenuItem Summary
        {
            get
            {
                return _summary;
            }
            set
            {
                Set(() => Summary, ref _summary, value);
            }
        }

        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders
        {
            get
            {
                return _vesselOrders;
            }
            set
            {
                Set(() => VesselOrders, ref _vesselOrders, value);
            }
        }

        public List<LookupViewModel> OrderTypeList
        {
            get
            {
                return _orderTypeList;
            }
            set
            {
                Set(() => OrderTypeList, ref _orderTypeList, value);
            }
        }

        public LookupViewModel SelectedOrderType
        {
            get
            {
                return _selectedOrderType;
            }
            set
            {
                // Only reacts when Set reports that the value actually changed, so assigning the
                // same lookup again does nothing.
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    if (SelectedOrderType != null)
                    {
                        if (_orderType == null)
                        {
                            // The filter list is reused across selections and emptied rather than
                            // replaced, so requests built earlier hold the same list instance.
                            _orderType = new List<PurchaseOrderType>(3);
                        }
                        else
                        {
                            _orderType.Clear();
                        }

                        // "All Types" is the sentinel entry added by InitializeOrderType; it
                        // expands to every PurchaseOrderType value.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var types = EnumsHelper.GetValues<PurchaseOrderType>();

                            if (types != null && types.Any())
                            {
                                _orderType.AddRange(types);
                            }
                        }
                        else
                        {
                            // The existence check compares enum key values with the Identifier,
                            // but the values added are those whose description equals the selected
                            // Description; if no key value matches, the filter falls back to
                            // TechnicalEquipment alone.
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                            }
                            else
                            {
                                _orderType.Add(PurchaseOrderType.TechnicalEquipment);
                            }
                        }

                        // Not awaited, because a property setter cannot be async; the refresh runs
                        // with the _orderType just built.
                        Task junk = Refresh();
                    }
                    else
                    {
                        // Clearing the selection re-selects "All Types", which re-enters this
                        // setter. If that entry is missing, FirstOrDefault gives null, Set reports
                        // no change and the recursion stops.
                        if (OrderTypeList != null)
                        {
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                    }
                }
            }
        }


        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Passes the widget's fixed identifier and display title to the base widget.
        /// </summary>
        public OnHoldOrdersWidgetViewModel()
            : base("D77E06CA-FD56-4E45-A6D9-BD878E537217", "On Hold Orders")
        {
            _summary = new SummaryMenuItem();

            // Not awaited; the user, the lookup list and the first selection arrive later, and
            // that selection starts the first refresh.
            Task junk = InitializeOrderType();
        }

        #endregion

        #region PRIVATE METHODS

        protected override async Task Refresh(CancellationToken token)
        {
            List<BuyerVesselsOrderSummary> orders = new List<BuyerVesselsOrderSummary>();
            List<OrderSummaryVessel> orderSummaryVessel = new List<OrderSummaryVessel>();

            string _buyerId = string.Empty;
            // _buyerId starts empty, so the buyer is always the current user's id, which requires
            // _user to be loaded already.
            if (string.IsNullOrWhiteSpace(_buyerId))
            {
                _buyerId = _user.UserId;
            }

            // On cancellation the exception is swallowed and orders stays the empty list, so
            // VesselOrders is replaced with an empty collection.
            try
            {
                GetBuyerVesselOrderSummaryRequest filter = new GetBuyerVesselOrderSummaryRequest()
                {
                    BuyerId = _buyerId,
                    RequiredStatusCodes = new PurchaseOrderStatus[] { PurchaseOrderStatus.OnHold },
                    OrderTypes = _orderType
                };
                IPurchasingServiceCoreAPI paurChasingData = VMService.DataService.PurchasingDataserviceAPI;
                orders = await paurChasingData.GetBuyerVesselOrderSummary(filter, token);
            }
            catch (OperationCanceledException) { }

            if (orders != null)
            {
                foreach (var order in orders)
                {
                    OrderSummaryVessel requisition = new OrderSummaryVessel();
                    OrderSummaryVessel enquiry = new OrderSummaryVessel();
                    OrderSummaryVessel authorisedEnquiry = new OrderSummaryVessel();
                    OrderSummaryVessel purchaseOrder = new OrderSummaryVessel();
                    OrderSummaryVessel freightOrder = new OrderSummaryVessel();

                    // Each vessel should end with one row per stage. When fewer than five rows
                    // arrived, a zero-count on-hold row is added for each PurchaseOrderStage value
                    // not already present. For example, a vessel with only Requisition and
                    // PurchaseOrder rows gains zero rows for every other stage.
                    if (order.OrderSummaryVessel.Count < 5)
                    {
                        List<PurchaseOrderStage> PurchaseOrderStageList = EnumsHelper.GetValues<PurchaseOrderStage>().ToList();
                        List<PurchaseOrderStage?> OrderSummaryVesselStageList = order.OrderSummaryVessel.Where(y => y.OrderStage.HasValue)
                            .Select(x => x.OrderStage).ToList();
                        List<PurchaseOrderStage> OrderStageMatchList = PurchaseOrderStageList.Select(x => x)
                            .Where(w => OrderSummaryVesselStageList.Select(y => y.Value).Contains(w)).ToList();
                        var OrderStageUnmatchList = PurchaseOrderStageList.Except(OrderStageMatchList);
                        foreach (var item in OrderStageUnmatchList)
                        {
                            OrderSummaryVessel newwRecord = new OrderSummaryVessel()
                            {
                                CountOfOrders = 0,
                                CountOfUrgentOrders = 0,
                                CoyId = order.CoyId,
                                FleetId = order.FleetId,
                                OrderStage = item,
                                OrderStatus = PurchaseOrderStatus.OnHold,
                                VesId = order.VesId,
                                VesName = order.VesName
                            };
                            order.OrderSummaryVessel.Add(newwRecord);
                        }
                    }


                    // Picks the row for each of the five displayed stages. A later row for the
                    // same stage overwrites an earlier one, and a stage with no row keeps its
                    // blank OrderSummaryVessel.
                    foreach (var item in order.OrderSummaryVessel)
                    {

                        if (item.OrderStage == PurchaseOrderStage.Requisition)
                        {
                            requisition = item;
                        }
                        if (item.OrderStage == PurchaseOrderStage.Enquiry)
                        {
                            enquiry = item;
                        }
                        if (item.OrderStage == PurchaseOrderStage.AuthorisedEnquiry)
                        {
                            authorisedEnquiry = item;
                        }
                        if (item.OrderStage == PurchaseOrderStage.PurchaseOrder)
                        {
                            purchaseOrder = item;
                        }
                        if (item.OrderStage == PurchaseOrderStage.FreightOrder)
                        {
                            freightOrder = item;
                        }
                    }

                    // Rebuilds the rows in the fixed order Requisition, Enquiry,
                    // AuthorisedEnquiry, PurchaseOrder, FreightOrder, dropping rows of any other
                    // stage. The scratch list is reused per vessel, and AddRange copies its
                    // references, so clearing it on the next pass leaves earlier orders intact.
                    if (order.OrderSummaryVessel != null)
                    {
                        order.OrderSummaryVessel.Clear();
                        orderSummaryVessel.Clear();
                        orderSummaryVessel.Add(requisition);
                        orderSummaryVessel.Add(enquiry);
                        orderSummaryVessel.Add(authorisedEnquiry);
                        orderSummaryVessel.Add(purchaseOrder);
                        orderSummaryVessel.Add(freightOrder);
                        order.OrderSummaryVessel.AddRange(orderSummaryVessel);
                    }

                }

                if (Summary != null)
                {
                    // Summary receives the padded and reordered orders together with the current
                    // type filter.
                    Summary.UpdateStageItems(orders, _orderType);
                }


                List<BuyerVesselsOrderSummaryViewModelWrapper> vms = orders.Select(
                    x => new BuyerVesselsOrderSummaryViewModelWrapper(x, true, _orderType, NavigationContext)).ToList();

                VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>(vms);

                // Not awaited; positions are attached to the wrappers when they arrive, after
                // VesselOrders is already shown.
                Task vesselPossition = GetVesselPosition(VesselOrders.Select(x => x.Entity.VesId).ToList(), token);
            }
        }

        /// <summary>
        /// Builds the order-type choices and picks the initial selection; the busy indicator covers
        /// only the user fetch.
        /// </summary>
        private async Task InitializeOrderType()
        {
            OrderTypeList = new List<LookupViewModel>(3);

            ReleaseCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // If cancelled, _user stays null; the default then becomes "All Types", and the
                // resulting refresh has no user to read.
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();

            OrderTypeList.Add(new LookupViewModel(new Lookup() { Identifier = "All Types", Description = "All Types" }, NavigationContext));

            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();

            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup() { Identifier = EnumsHelper.GetKeyValue<PurchaseOrderType>(x), Description = EnumsHelper.GetDescription(x) }, NavigationContext)));
                // Sorting by description places "All Types" alphabetically among the enum entries
                // rather than always first.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }

            // Users whose primary role is Accounting start on the FreightOrder type; everyone else
            // starts on "All Types".
            if (_user != null && _user.PrimaryRole != null && _user.PrimaryRole.RoleId.Equals(EnumsHelper.GetKeyValue(UserSecurityRole.Accounting)))
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(PurchaseOrderType.FreightOrder)).FirstOrDefault();
            }
            else
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
            }
        }

        /// <summary>
        /// Fetches current positions for the listed vessel ids and attaches each one to the wrapper
        /// with the same VesId. Positions with no matching wrapper are ignored, and only the first
        /// wrapper for a vessel gets one.
        /// </summary>
        private async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = null;

            try
            {
                positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException) { }

            // Positions are applied to whatever VesselOrders holds when the call returns, which
            // may be a newer collection if another refresh ran meanwhile.
            if (VesselOrders != null && positions != null && positions.Any())
            {
                foreach (VesselPosition position in positions)
                {
                    // object.Equals tolerates a null VesId on either side instead of throwing.
                    BuyerVesselsOrderSummaryViewModelWrapper vesselOrder = VesselOrders.FirstOrDefault(x => object.Equals(x.Entity.VesId, position.VesId));
                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new VesselPositionViewModel(position, NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Releases child view models and drops references before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }

            if (VesselOrders != null)
            {
                VesselOrders.Cleanup();
                // Cleared through the field, so no change notification is raised for VesselOrders,
                // unlike the other properties here.
                _vesselOrders = null;
            }

            // OrderTypeList must be gone before SelectedOrderType is nulled. Otherwise the
            // setter's null branch would re-select "All Types" and start another refresh during
            // cleanup.
            if (OrderTypeList != null)
            {
                foreach (LookupViewModel item in OrderTypeList)
                {
                    item.Cleanup();
                }
                OrderTypeList.Clear();
                OrderTypeList = null;
            }

            if(SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                // Because OrderTypeList is already null, this assignment only clears the selection
                // and triggers no refresh.
                SelectedOrderType = null;
            }


            if(_orderType != null)
            {
                _orderType = null;
            }

            if(_user != null)
            {
                _user = null;
            }


            base.Cleanup();
        }

        #endregion
    }
}
