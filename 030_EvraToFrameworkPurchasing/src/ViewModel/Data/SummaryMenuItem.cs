/*
 * Builds the order summaries shown for one side-menu entry. It keeps two parallel lists of
 * per-group view models, one for all orders and one for urgent orders, plus the order total for
 * the all-orders list. UpdateStageItems groups incoming vessel summaries by order stage, and the
 * two UpdateItems overloads group them by order status. Each of these rebuilds both lists from
 * scratch, recomputes Total and then stores the filters it was given. UpdateOverdueOrderSummary
 * copies the filters held at the time of the call, so it picks up the latest ones only if it runs
 * after an update. Cleanup releases the lists, the order-type list and the overdue summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Represents the filtered purchase orders who are to be actioned
    /// </summary>
    public class SummaryMenuItem : SideMenuItem
    {
        #region private variables

        /// <summary>
        /// Buyer filter. Only the UpdateItems overloads write it, and UpdateOverdueOrderSummary
        /// copies it into the overdue summary.
        /// </summary>
        private string _buyerId;
        /// <summary>
        /// Holds the caller's list reference as passed to the update methods, not a copy.
        /// </summary>
        private List<PurchaseOrderType> _orderType;
        private OverdueOrderSummaryViewModel _overdueOrderSummary;
        private SpecialisedObservableCollection<OrderSummaryVesselViewModel> _allItems;
        private SpecialisedObservableCollection<OrderSummaryVesselViewModel> _urgentItems;
        private double _total;
        /// <summary>
        /// Readonly and set only by the status-type constructor, so the parameterless constructor
        /// leaves it at the enum's default value.
        /// </summary>
        private readonly PurchaseOrderStatusTypes _purchaseOrderStatusType;
        private INavigationContext context;

        #endregion

        /// <summary>
        /// Get/set the fwbuyer id to filter the orders
        /// </summary>
        public string BuyerId
        {
            get { return _buyerId; }
            set
            {
                Set(() => BuyerId, ref _buyerId, value);
            }
        }

        /// <summary>
        /// Get/set the order type to filter the orders
        /// </summary>
        public List<PurchaseOrderType> OrderType
        {
            get { return _orderType; }
            set
            {
                Set(() => OrderType, ref _orderType, value);
            }
        }

        /// <summary>
        /// Get the view model of the overdue order summary data
        /// </summary>
        public OverdueOrderSummaryViewModel OverdueOrderSummary
        {
            get { return _overdueOrderSummary; }
            private set
            {
                Set(() => OverdueOrderSummary, ref _overdueOrderSummary, value);
            }
        }

        /// <summary>
        /// Get the collection of filtered orders summary data
        /// </summary>
        public SpecialisedObservableCollection<OrderSummaryVesselViewModel> AllItems
        {
            get { return _allItems; }
            private set
            {
                Set(() => AllItems, ref _allItems, value);
            }
        }

        /// <summary>
        /// Get the collection of filtered urgent orders summary data
        /// </summary>
        public SpecialisedObservableCollection<OrderSummaryVesselViewModel> UrgentItems
        {
            get { return _urgentItems; }
            private set
            {
                Set(() => UrgentItems, ref _urgentItems, value);
            }
        }

        /// <summary>
        /// Get the total sum of filtered orders
        /// </summary>
        public double Total
        {
            get { return _total; }
            private set
            {
                Set(() => Total, ref _total, value);
            }
        }

        /// <summary>
        /// Get the status type of the menu item
        /// </summary>
        public PurchaseOrderStatusTypes PurchaseOrderStatusType { get { return _purchaseOrderStatusType; } }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryMenuItem" /> class.
        /// </summary>
        public SummaryMenuItem()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryMenuItem" /> class.
        /// </summary>
        /// <param name="purchaseOrderStatusType">Type of the purchase order status.</param>
        public SummaryMenuItem(PurchaseOrderStatusTypes purchaseOrderStatusType)
        {
            _purchaseOrderStatusType = purchaseOrderStatusType;
        }
        
        /// <summary>
        /// Update the overdue order data
        /// </summary>
        /// <param name="overviewOrderSummary">The overdue order summary.</param>
        public void UpdateOverdueOrderSummary(OverdueOrderSummary overviewOrderSummary)
        {
            // A null summary is ignored and leaves any earlier overdue summary in place.
            if (overviewOrderSummary != null)
            {
                OverdueOrderSummary = new OverdueOrderSummaryViewModel(overviewOrderSummary, null);
                // These are copied once, so later changes to BuyerId or OrderType do not reach
                // this view model until this method runs again.
                OverdueOrderSummary.BuyerId = BuyerId;
                OverdueOrderSummary.OrderType = OrderType;
            }
        }

        /// <summary>
        /// Updates all collections with buyer information.
        /// </summary>
        /// <param name="isAllBuyer">if set to <c>true</c> [is all buyer].</param>
        public void UpdateAllBuyer(bool isAllBuyer)
        {
            if (AllItems != null)
            {
                // ToList gives a List so that ForEach can be used. Only the items present now get
                // the flag, and the update methods in this class do not reapply it to the items
                // they create.
                AllItems.ToList().ForEach(x => x.IsAllBuyer = isAllBuyer);
            }

            if (UrgentItems != null)
            {
                UrgentItems.ToList().ForEach(x => x.IsAllBuyer = isAllBuyer);
            }

            if (OverdueOrderSummary != null)
            {
                OverdueOrderSummary.IsAllBuyer = isAllBuyer;
            }
        }        

        /// <summary>
        /// Flattens every vessel summary across all buyers and groups by OrderStage, skipping null
        /// counts. For example, (A, 3 orders, 1 urgent), (A, null, 2) and (B, 5, null) give A = 3
        /// orders and 3 urgent, and B = 5 orders and 0 urgent. Unlike UpdateItems, it passes true
        /// instead of a buyer id and leaves BuyerId unchanged.
        /// </summary>
        public void UpdateStageItems(List<BuyerVesselsOrderSummary> parameter, List<PurchaseOrderType> orderType)
        {
            var allItems = new List<OrderSummaryVesselViewModel>();
            var urgentItems = new List<OrderSummaryVesselViewModel>();

            // A null input still replaces both lists with empty ones and sets Total to 0.
            if (parameter != null)
            {
                // A null OrderSummaryVessel list on any element makes the flattening throw. Groups
                // come out in the order their stage is first seen.
                foreach (var item in from x in parameter.SelectMany(x => x.OrderSummaryVessel) group x by x.OrderStage)
                {
                    var countOfOrders = item.Where(x => x.CountOfOrders.HasValue).Sum(x => x.CountOfOrders.Value);
                    var countOfUrgentOrders = item.Where(x => x.CountOfUrgentOrders.HasValue).Sum(x => x.CountOfUrgentOrders.Value);
                    // A stage group can mix statuses, so the status is set to All.
                    var overSummary = new OrderSummaryVessel() { CountOfOrders = countOfOrders, CountOfUrgentOrders = countOfUrgentOrders, OrderStage = item.Key, OrderStatus = PurchaseOrderStatus.All };
                    allItems.Add(new OrderSummaryVesselViewModel(overSummary, null, true, orderType));
                    // The urgent entry puts the urgent count into CountOfOrders as well, so in the
                    // example stage A shows 3 in both fields.
                    var urgentSummary = new OrderSummaryVessel() { CountOfOrders = countOfUrgentOrders, CountOfUrgentOrders = countOfUrgentOrders, OrderStage = item.Key, OrderStatus = PurchaseOrderStatus.All };
                    urgentItems.Add(new OrderSummaryVesselViewModel(urgentSummary, PurchaseOrderPriority.Urgent, true, orderType));
                }
            }

            // Both lists are replaced with new instances rather than edited in place.
            AllItems = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(allItems);
            UrgentItems = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(urgentItems);
            // Only the all-orders list counts toward Total, so the example gives 3 + 5 = 8, and
            // urgent counts are not added again.
            Total = AllItems.Where(x => x.Entity.CountOfOrders.HasValue).Sum(x => x.Entity.CountOfOrders.Value);
            OrderType = orderType;
        }

        /// <summary>
        /// Same aggregation as UpdateStageItems, but grouped by OrderStatus, with no stage set.
        /// Each item gets the buyer id, and BuyerId is stored at the end.
        /// </summary>
        public void UpdateItems(List<BuyerVesselsOrderSummary> parameter, string buyerId, List<PurchaseOrderType> orderType)
        {
            var allItems = new List<OrderSummaryVesselViewModel>();
            var urgentItems = new List<OrderSummaryVesselViewModel>();

            if (parameter != null)
            {
                // Each distinct OrderStatus becomes one entry in each list, in order of first
                // appearance.
                foreach (var item in from x in parameter.SelectMany(x => x.OrderSummaryVessel) group x by x.OrderStatus)
                {
                    var countOfOrders = item.Where(x => x.CountOfOrders.HasValue).Sum(x => x.CountOfOrders.Value);
                    var countOfUrgentOrders = item.Where(x => x.CountOfUrgentOrders.HasValue).Sum(x => x.CountOfUrgentOrders.Value);
                    var overSummary = new OrderSummaryVessel() { CountOfOrders = countOfOrders, CountOfUrgentOrders = countOfUrgentOrders, OrderStatus = item.Key };
                    allItems.Add(new OrderSummaryVesselViewModel(overSummary, null, buyerId, orderType));
                    var urgentSummary = new OrderSummaryVessel() { CountOfOrders = countOfUrgentOrders, CountOfUrgentOrders = countOfUrgentOrders, OrderStatus = item.Key };
                    urgentItems.Add(new OrderSummaryVesselViewModel(urgentSummary, PurchaseOrderPriority.Urgent, buyerId, orderType));
                }
            }

            AllItems = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(allItems);
            UrgentItems = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(urgentItems);
            Total = AllItems.Where(x => x.Entity.CountOfOrders.HasValue).Sum(x => x.Entity.CountOfOrders.Value);
            // The filters are stored only after the lists are built, ready for a later
            // UpdateOverdueOrderSummary call.
            BuyerId = buyerId;
            OrderType = orderType;
        }

        /// <summary>
        /// Overload for buyer-level summaries. It flattens each element's Summary list instead of
        /// OrderSummaryVessel, and the rest of the steps are identical.
        /// </summary>
        public void UpdateItems(List<BuyerOrdersSummary> parameter, string buyerId, List<PurchaseOrderType> orderType)
        {
            var allItems = new List<OrderSummaryVesselViewModel>();
            var urgentItems = new List<OrderSummaryVesselViewModel>();

            if (parameter != null)
            {
                // A null Summary list on any element makes the flattening throw.
                foreach (var item in from x in parameter.SelectMany(x => x.Summary) group x by x.OrderStatus)
                {
                    var countOfOrders = item.Where(x => x.CountOfOrders.HasValue).Sum(x => x.CountOfOrders.Value);
                    var countOfUrgentOrders = item.Where(x => x.CountOfUrgentOrders.HasValue).Sum(x => x.CountOfUrgentOrders.Value);
                    var overSummary = new OrderSummaryVessel() { CountOfOrders = countOfOrders, CountOfUrgentOrders = countOfUrgentOrders, OrderStatus = item.Key };
                    allItems.Add(new OrderSummaryVesselViewModel(overSummary, null, buyerId, orderType));
                    var urgentSummary = new OrderSummaryVessel() { CountOfOrders = countOfUrgentOrders, CountOfUrgentOrders = countOfUrgentOrders, OrderStatus = item.Key };
                    urgentItems.Add(new OrderSummaryVesselViewModel(urgentSummary, PurchaseOrderPriority.Urgent, buyerId, orderType));
                }
            }

            AllItems = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(allItems);
            UrgentItems = new SpecialisedObservableCollection<OrderSummaryVesselViewModel>(urgentItems);
            Total = AllItems.Where(x => x.Entity.CountOfOrders.HasValue).Sum(x => x.Entity.CountOfOrders.Value);
            BuyerId = buyerId;
            OrderType = orderType;
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // Each list first has its items cleaned, then itself, then the reference is dropped.
            // The null checks make a second Cleanup call do nothing here.
            if (AllItems != null)
            {
                AllItems.CleanupItems();
                AllItems.Cleanup();
                AllItems = null;
            }

            if (UrgentItems != null)
            {
                UrgentItems.CleanupItems();
                UrgentItems.Cleanup();
                UrgentItems = null;
            }

            if (OrderType != null)
            {
                // Because the field holds the caller's reference, Clear empties the caller's list
                // too.
                OrderType.Clear();
                OrderType = null;
            }

            if (OverdueOrderSummary != null)
            {
                OverdueOrderSummary.Cleanup();
                OverdueOrderSummary = null;
            }

            // The base cleanup runs last, after this class's own members are released.
            base.Cleanup();
        }
    }
}
