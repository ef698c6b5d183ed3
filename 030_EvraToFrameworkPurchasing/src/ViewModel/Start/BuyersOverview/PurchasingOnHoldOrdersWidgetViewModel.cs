/*
 * Shows, for each vessel, how many of the current user's on-hold purchase orders sit at each order
 * stage, filtered by a chosen order type. The constructor starts InitializeOrderType, which loads
 * the user, builds the type list and picks a default selection. Setting SelectedOrderType rebuilds
 * the _orderType filter and starts Refresh. Refresh asks the purchasing service for the buyer's
 * on-hold summary and pads and reorders each vessel's stage rows into five fixed slots. It then
 * publishes Summary and VesselOrders and starts a position lookup that fills in each vessel
 * wrapper. _user and _orderType are shared state read by several of these steps.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview
{
    public class PurchasingOnHoldOrdersWidgetViewModel : BaseWidgetViewModel
    {
        SummaryMenuItem _summary;
        SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;
        List<LookupViewModel> _orderTypeList;
        LookupViewModel _SelectedOrderType;
        /// <summary>
        /// Order-type filter sent with every summary request and passed to Summary and the
        /// wrappers; it stays null until a type is first selected, and the SelectedOrderType setter
        /// clears and refills it.
        /// </summary>
        List<PurchaseOrderType> _orderType;
        /// <summary>
        /// Cached current user, loaded by InitializeOrderType and, if still missing, by Refresh; it
        /// supplies the buyer id and decides the default selection.
        /// </summary>
        User _user;

        public SummaryMenuItem Summary { get => _summary; set => Set(() => Summary, ref _summary, value); }
        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders { get => _vesselOrders; set => Set(() => VesselOrders, ref _vesselOrders, value); }
        public List<LookupViewModel> OrderTypeList { get => _orderTypeList; set => Set(() => OrderTypeList, ref _orderTypeList, value); }
        public LookupViewModel SelectedOrderType
        {
            get => _SelectedOrderType;
            set
            {
                // Set returns true only when the value really changes, so assigning the same
                // selection again neither rebuilds the filter nor refreshes.
                if (Set(() => SelectedOrderType, ref _SelectedOrderType, value))
                {
                    if (SelectedOrderType != null)
                    {
                        // The list is reused rather than replaced; the capacity of 3 is only an
                        // initial size.
                        if (_orderType == null)
                            _orderType = new List<PurchaseOrderType>(3);
                        else
                            _orderType.Clear();

                        // "All Types" is the sentinel entry added in InitializeOrderType; it
                        // expands to every PurchaseOrderType value.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var allType = EnumsHelper.GetValues<PurchaseOrderType>();
                            if (allType != null && allType.Any())
                                _orderType.AddRange(allType);
                        }
                        else
                        {
                            // The identifier is checked against the enum key values, but the
                            // values actually added are those whose description equals the
                            // selection's description.
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                            }
                            else
                            {
                                // An identifier matching no enum key still yields a one-item
                                // filter holding the enum's default value.
                                _orderType.Add(default(PurchaseOrderType));
                            }
                        }

                        // Refresh is started but not awaited, so the setter returns before any
                        // data arrives.
                        Task refreshOrderSummaryList = Refresh();
                    }
                    else
                    {
                        // A null selection is replaced by the "All Types" entry, which re-enters
                        // this setter with a non-null value and refreshes. Once Cleanup has nulled
                        // OrderTypeList, the selection stays null.
                        if (OrderTypeList != null)
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                    }
                }
            }
        }

        public PurchasingOnHoldOrdersWidgetViewModel() : base("PurchasingOnHoldOrdersWidgetView", "On Hold Orders", "Purchasing", "BuyersOverviewView")
        {
            _summary = new SummaryMenuItem();
            // Started without awaiting; the first refresh happens when this task assigns
            // SelectedOrderType.
            Task initData = InitializeOrderType();
        }

        /// <summary>
        /// Loads the buyer's on-hold summary for the current _orderType filter, then publishes it.
        /// If the user cannot be loaded, the previous VesselOrders stay in place.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<BuyerVesselsOrderSummary> orders = new List<BuyerVesselsOrderSummary>();
            List<OrderSummaryVessel> orderSummaryVessel = new List<OrderSummaryVessel>();
            // The buyer is always the current user. If _user is not loaded yet, it is loaded here.
            string _buyerId = "";
            if (_user == null)
            {
                try
                {
                    _user = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
                if (_user == null)
                    return;
            }
            // _buyerId has just been set to an empty string, so this branch is always taken and
            // the buyer is the cached user.
            if (string.IsNullOrWhiteSpace(_buyerId))
            {
                _buyerId = _user.UserId;
            }
            try
            {
                 // If the call is cancelled, orders stays the empty list, so Summary and
                 // VesselOrders are replaced with empty data. Only a null result leaves them
                 // untouched.
                 orders = await VMService.DataService.PurchasingDataserviceAPI.GetBuyerVesselOrderSummary(
                    new GetBuyerVesselOrderSummaryRequest
                    {
                        BuyerId = _buyerId,
                        RequiredStatusCodes = new[]
                        {
                            PurchaseOrderStatus.OnHold
                        },
                        OrderTypes = _orderType
                    }
                    , token);
            }
            catch (OperationCanceledException) { }
            if (orders != null)
            {
                foreach (BuyerVesselsOrderSummary order in orders)
                {
                    // Blank placeholders stand in for any of the five stages the vessel's rows do
                    // not supply.
                    OrderSummaryVessel requisition = new OrderSummaryVessel();
                    OrderSummaryVessel enquiry = new OrderSummaryVessel();
                    OrderSummaryVessel authorisedEnquiry = new OrderSummaryVessel();
                    OrderSummaryVessel purchaseOrder = new OrderSummaryVessel();
                    OrderSummaryVessel freightOrder = new OrderSummaryVessel();
                    // Vessels with fewer than five rows get a zero-count on-hold row for every
                    // PurchaseOrderStage value they lack. For example, a vessel with only
                    // Requisition and PurchaseOrder rows gains zero rows for each of the remaining
                    // stages.
                    if (order.OrderSummaryVessel.Count < 5)
                    {
                        List<PurchaseOrderStage> PurchaseOrderStageList = EnumsHelper.GetValues<PurchaseOrderStage>().ToList();
                        List<PurchaseOrderStage?> OrderSummaryVesselStageList = order.OrderSummaryVessel.Where(y => y.OrderStage.HasValue).Select(x => x.OrderStage).ToList();
                        List<PurchaseOrderStage> OrderStageMatchList = PurchaseOrderStageList.Select(x => x).Where(w => OrderSummaryVesselStageList.Select(y => y.Value).Contains(w)).ToList();
                        IEnumerable<PurchaseOrderStage> OrderStageUnmatchList = PurchaseOrderStageList.Except(OrderStageMatchList);

                        foreach (var item in OrderStageUnmatchList)
                        {
                            var newwRecord = new OrderSummaryVessel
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

                    // Picks the row for each of the five stages. With duplicate stages the last
                    // row wins, and rows of any other stage are dropped by the rewrite below.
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

                    if (order.OrderSummaryVessel != null)
                    {
                        // Rewrites each vessel's list as exactly Requisition, Enquiry,
                        // AuthorisedEnquiry, PurchaseOrder, FreightOrder, so every vessel carries
                        // the same stage order. The scratch list is cleared per vessel and its
                        // references are copied in.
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

                // Summary is null after Cleanup, so a refresh finishing late skips this update.
                Summary?.UpdateStageItems(orders, _orderType);

                var vms = orders.Select(x => new BuyerVesselsOrderSummaryViewModelWrapper(x, true, _orderType, NavigationContext)).ToList();
                VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>(vms);

                // The position lookup is not awaited; it fills Position on the wrappers just
                // published, after they are already visible.
                var vesselPossition = GetVesselPosition(VesselOrders.Select(x => x.Entity.VesId).ToList(), token);
            }
        }

        /// <summary>
        /// Builds the order-type choices and chooses the default; that assignment triggers the
        /// first refresh through the setter.
        /// </summary>
        async Task InitializeOrderType()
        {
            OrderTypeList = new List<LookupViewModel>(3);
            // refresh the current token
            ReleaseCurrentCancelationToken();

            // The busy indicator covers only the user lookup, not the list building.
            AddIsBusy();
            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();

            OrderTypeList.Add(new LookupViewModel(
                new Lookup { Identifier = "All Types", Description = "All Types" },
                NavigationContext));

            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup { Identifier = x.GetKeyValue(), Description = x.GetDescription() }, NavigationContext)));
                // Sorting is by description, so "All Types" takes its alphabetical place rather
                // than staying first.
                OrderTypeList = OrderTypeList.OrderBy(x => x.Description).ToList();
            }
            // Users whose primary role is Buyer start on the Authorised type, and everyone else
            // starts on "All Types".
            if((_user != null && _user.PrimaryRole != null) && _user.PrimaryRole.RoleId.Equals(EnumsHelper.GetKeyValue(UserSecurityRole.Buyer)))
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(PurchaseOrderType.Authorised)).FirstOrDefault();
            }
            else
            {
                SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
            }
        }

        /// <summary>
        /// Looks up current positions for the given vessel ids and attaches each one to the wrapper
        /// with the same VesId. Positions with no matching wrapper are ignored, and a cancelled
        /// call leaves the wrappers unchanged.
        /// </summary>
        async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = null;
            try
            {
                positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException) { }
            if (VesselOrders != null && (positions != null && positions.Any()))
            {
                foreach (VesselPosition position in positions)
                {
                    // object.Equals compares the ids without throwing when either is null.
                    var vesselOrder = VesselOrders.FirstOrDefault(x => object.Equals(x.Entity.VesId, position.VesId));
                    if(vesselOrder != null)
                        vesselOrder.Position = new VesselPositionViewModel(position, NavigationContext);
                }
            }
        }

        public override void Cleanup()
        {
            if(Summary != null)
            {
                Summary.Cleanup();
                // Nulling Summary makes later refresh results skip the summary update.
                Summary = null;
            }
            if (VesselOrders != null)
            {
                VesselOrders.Cleanup();
                // The backing field is cleared directly, so no change notification is raised for
                // VesselOrders.
                _vesselOrders = null;
            }
            if(OrderTypeList != null)
            {
                foreach (var item in OrderTypeList)
                    item.Cleanup();
                OrderTypeList.Clear();
                // OrderTypeList is nulled before the selection, so the null assignment below
                // cannot fall back to "All Types" and start another refresh.
                OrderTypeList = null;
            }
            if (SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                // This null assignment still runs the setter, but it only stores null because
                // OrderTypeList is already gone.
                SelectedOrderType = null;
            }
            if (_orderType != null)
            {
                _orderType = null;
            }
            if (_user != null)
            {
                _user = null;
            }
            base.Cleanup();
        }
    }
}
