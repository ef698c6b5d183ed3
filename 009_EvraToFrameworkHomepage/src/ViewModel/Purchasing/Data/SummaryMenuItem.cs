using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Data
{
    #region Side Menu Requisition .

    public class SummaryMenuItem : EvraTo.Framework.Common.ViewModel.SideMenuItem
    {
        #region Property

        string _buyerId;
        /// <summary>
        /// Gets or sets the value for buyer Id
        /// </summary>
        /// <value>
        /// The buyer identifier.
        /// </value>
        public string BuyerId
        {
            get { return this._buyerId; }

            set { this.Set(() => this.BuyerId, ref this._buyerId, value); }
        }

        List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> _orderType;
        /// <summary>
        /// Gets or sets the type of the order.
        /// </summary>
        /// <value>
        /// The type of the order.
        /// </value>
        public List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> OrderType
        {
            get { return this._orderType; }

            set { this.Set(() => this.OrderType, ref this._orderType, value); }
        }

        Framework.Common.Module.ViewModelBase.OverdueOrderSummaryViewModel _overdueOrderSummary;
        /// <summary>
        /// Gets the overdue order summary.
        /// </summary>
        /// <value>
        /// The overdue order summary.
        /// </value>
        public Framework.Common.Module.ViewModelBase.OverdueOrderSummaryViewModel OverdueOrderSummary
        {
            get { return this._overdueOrderSummary; }

            private set { this.Set(() => this.OverdueOrderSummary, ref this._overdueOrderSummary, value); }
        }



        Framework.Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel> _allItems;
        /// <summary>
        /// Gets the all items.
        /// </summary>
        /// <value>
        /// All items.
        /// </value>
        public Framework.Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel> AllItems
        {
            get { return this._allItems; }

            private set { this.Set(() => this.AllItems, ref this._allItems, value); }
        }



        Framework.Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel> _urgentItems;
        /// <summary>
        /// Gets the urgent items.
        /// </summary>
        /// <value>
        /// The urgent items.
        /// </value>
        public Framework.Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel> UrgentItems
        {
            get { return this._urgentItems; }

            private set { this.Set(() => this.UrgentItems, ref this._urgentItems, value); }
        }



        double _total;
        /// <summary>
        /// Gets the total.
        /// </summary>
        /// <value>
        /// The total.
        /// </value>
        public double Total
        {
            get { return this._total; }

            private set { this.Set(() => this.Total, ref this._total, value); }
        }

        /// <summary>
        /// This is set only through the constructor. The parameterless constructor leaves it at the
        /// enum's default value.
        /// </summary>
        readonly DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatusTypes _purchaseOrderStatusType; /// <summary>
        /// Gets the type of the purchase order status.
        /// </summary>
        /// <value>
        /// The type of the purchase order status.
        /// </value>
        public DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatusTypes PurchaseOrderStatusType
        {
            get { return _purchaseOrderStatusType; }
        }
        #endregion


        #region Constructor And Destruction
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryMenuItem"/> class.
        /// </summary>
        public SummaryMenuItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryMenuItem"/> class.
        /// </summary>
        public SummaryMenuItem(DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatusTypes purchaseOrderStatusType)
        {
            _purchaseOrderStatusType = purchaseOrderStatusType;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryMenuItem"/> class with its total.
        /// </summary>
        public SummaryMenuItem(DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatusTypes purchaseOrderStatusType, int total)
            : this(purchaseOrderStatusType)
        {
            Total = total;
        }
        #endregion

        /// <summary>
        /// Updates the overdue order summary.
        /// </summary>
        /// <param name="overviewOrderSummary">The overview order summary.</param>
        public void UpdateOverdueOrderSummary(DataServices.Shared.Contracts.Purchasing.OverdueOrderSummary overviewOrderSummary)
        {
            // A null summary leaves any earlier summary in place; it does not clear it.
            if (overviewOrderSummary != null)
            {
                // A new summary is built on every call. It copies the current BuyerId and
                // OrderType, so it should be called after UpdateItems if it is to see the values
                // that call sets.
                this.OverdueOrderSummary = new Framework.Common.Module.ViewModelBase.OverdueOrderSummaryViewModel(overviewOrderSummary, null);
                this.OverdueOrderSummary.BuyerId = this.BuyerId;
                this.OverdueOrderSummary.OrderType = this.OrderType;
            }
        }
        /// <summary>
        /// Updates the all buyer flag of the items and the overdue order summary.
        /// </summary>
        /// <param name="isAllBuyer">if set to <c>true</c> [is all buyer].</param>
        public void UpdateAllBuyer(bool isAllBuyer)
        {
            // Items are set one by one on a copy of the collection. A null collection, as after
            // Cleanup or before any update, is skipped.
            if (this.AllItems != null)
                this.AllItems.ToList().ForEach(x => x.IsAllBuyer = isAllBuyer);
            if (this.UrgentItems != null)
                this.UrgentItems.ToList().ForEach(x => x.IsAllBuyer = isAllBuyer);
            if (this.OverdueOrderSummary != null)
            {
                this.OverdueOrderSummary.IsAllBuyer = isAllBuyer;
            }

        }

        bool _allBuyer;
        /// <summary>
        /// Gets whether the summary counts the orders of all the buyers of a manager.
        /// </summary>
        public bool AllBuyer
        {
            get { return this._allBuyer; }

            private set { this.Set(() => this.AllBuyer, ref this._allBuyer, value); }
        }

        /// <summary>
        /// Counts the orders of the buyers given (all buyers of a manager) in the summary.
        /// </summary>
        /// <param name="buyers">The buyers' order summaries; null gives empty counts.</param>
        public void AddBuyer(List<DataServices.Shared.Contracts.Purchasing.BuyerOrdersSummary> buyers)
        {
            this.UpdateItems(buyers, null, this.OrderType);
            this.AllBuyer = true;
            this.UpdateAllBuyer(true);
        }

        /// <summary>
        /// Counts the orders of the buyers given in the summary, unless the refresh was cancelled.
        /// </summary>
        public void UpdateAllBuyer(List<DataServices.Shared.Contracts.Purchasing.BuyerOrdersSummary> buyers, System.Threading.CancellationToken token)
        {
            if (!token.IsCancellationRequested)
                this.AddBuyer(buyers);
        }
        /// <summary>
        /// Updates the stage items.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="orderType">Type of the order.</param>
        public void UpdateStageItems(List<DataServices.Shared.Contracts.Purchasing.BuyerVesselsOrderSummary> parameter, List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderType)
        {
            List<OrderSummaryVesselViewModel> allItems = new List<OrderSummaryVesselViewModel>();
            List<OrderSummaryVesselViewModel> urgentItems = new List<OrderSummaryVesselViewModel>();
            if (parameter != null)
            {
                // Flattens every buyer's vessel rows into one list and merges them by stage, so
                // each stage appears once however many buyers or vessels report it. Example: two
                // buyers with 3 and 4 orders at the same stage give one row of 7.
                foreach (var item in parameter.SelectMany(x => x.OrderSummaryVessel).GroupBy(x => x.OrderStage))
                {
                    // Rows with no order count are skipped rather than counted as zero, so a group
                    // made only of null counts still yields a row with a count of 0.
                    int count = item.Where(x => x.CountOfOrders.HasValue).Sum(x => x.CountOfOrders.Value);
                    int countUrgent = item.Where(x => x.CountOfUrgentOrders.HasValue).Sum(x => x.CountOfUrgentOrders.Value);
                    // Stage rows are all stamped with the Submitted status, so every stage row
                    // carries that same status whatever statuses were merged into it.
                    allItems.Add(new OrderSummaryVesselViewModel(new DataServices.Shared.Contracts.Purchasing.OrderSummaryVessel() { CountOfOrders = count, CountOfUrgentOrders = countUrgent, OrderStage = item.Key, OrderStatus = DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.Submitted }, null, true, orderType));
                    // The urgent row puts the urgent count into CountOfOrders as well, so a view
                    // bound to CountOfOrders shows only urgent orders here. Example: 7 orders of
                    // which 2 are urgent give an all row of 7 and an urgent row of 2.
                    urgentItems.Add(new OrderSummaryVesselViewModel(new DataServices.Shared.Contracts.Purchasing.OrderSummaryVessel() { CountOfOrders = countUrgent, CountOfUrgentOrders = countUrgent, OrderStage = item.Key, OrderStatus = DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus.Submitted }, DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority.Urgent, true, orderType));
                }

            }
            // Both collections are replaced, never updated in place, so bindings pick up the
            // change through the property setter. The old collections are not cleaned up here.
            this.AllItems = new Framework.Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel>(allItems);
            this.UrgentItems = new Framework.Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel>(urgentItems);
            // The total sums only the all rows, so urgent orders are counted once and not added
            // again from the urgent list. When parameter is null or empty, both lists are empty
            // and the total is 0.
            this.Total = allItems.Where(x => x.Entity.CountOfOrders.HasValue).Sum(x => x.Entity.CountOfOrders.Value);
            // OrderType is stored after the items are built, so each item receives the orderType
            // argument directly and does not read the previous value.
            this.OrderType = orderType;

        }

        /// <summary>
        /// Updates the items.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="buyerId">The buyer identifier.</param>
        /// <param name="orderType">Type of the order.</param>
        public void UpdateItems(List<DataServices.Shared.Contracts.Purchasing.BuyerVesselsOrderSummary> parameter, string buyerId, List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderType)
        {
            List<OrderSummaryVesselViewModel> allItems = new List<OrderSummaryVesselViewModel>();
            List<OrderSummaryVesselViewModel> urgentItems = new List<OrderSummaryVesselViewModel>();

            if (parameter != null)
            {
                // Rows are merged by status instead of stage, so one row is produced per status
                // across all buyers and vessels.
                foreach (var item in parameter.SelectMany(x => x.OrderSummaryVessel).GroupBy(x => x.OrderStatus))
                {
                    int count = item.Where(x => x.CountOfOrders.HasValue).Sum(x => x.CountOfOrders.Value);
                    int countUrgent = item.Where(x => x.CountOfUrgentOrders.HasValue).Sum(x => x.CountOfUrgentOrders.Value);
                    // The buyer id is passed to each item here, but BuyerId itself is only set
                    // after the items are built.
                    allItems.Add(new OrderSummaryVesselViewModel(new DataServices.Shared.Contracts.Purchasing.OrderSummaryVessel() { CountOfOrders = count, CountOfUrgentOrders = countUrgent, OrderStatus = item.Key }, null, buyerId, orderType));
                    urgentItems.Add(new OrderSummaryVesselViewModel(new DataServices.Shared.Contracts.Purchasing.OrderSummaryVessel() { CountOfOrders = countUrgent, CountOfUrgentOrders = countUrgent, OrderStatus = item.Key }, DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority.Urgent, buyerId, orderType));
                }

            }
            // This uses the shorter namespace path to the same collection type that
            // UpdateStageItems uses.
            this.AllItems = new Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel>(allItems);
            this.UrgentItems = new Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel>(urgentItems);
            // Example: status groups of 5 and 3 orders give a total of 8, whatever their urgent
            // counts are.
            this.Total = allItems.Where(x => x.Entity.CountOfOrders.HasValue).Sum(x => x.Entity.CountOfOrders.Value);
            this.BuyerId = buyerId;
            this.OrderType = orderType;

        }

        /// <summary>
        /// Updates the items.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="buyerId">The buyer identifier.</param>
        /// <param name="orderType">Type of the order.</param>

        public void UpdateItems(List<DataServices.Shared.Contracts.Purchasing.BuyerOrdersSummary> parameter, string buyerId, List<DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType> orderType)
        {
            List<OrderSummaryVesselViewModel> allItems = new List<OrderSummaryVesselViewModel>();
            List<OrderSummaryVesselViewModel> urgentItems = new List<OrderSummaryVesselViewModel>();

            if (parameter != null)
            {
                // This overload reads each buyer's Summary list instead of OrderSummaryVessel, but
                // it merges and counts the rows exactly like the overload above.
                foreach (var item in parameter.SelectMany(x => x.Summary).GroupBy(x => x.OrderStatus))
                {
                    int count = item.Where(x => x.CountOfOrders.HasValue).Sum(x => x.CountOfOrders.Value);
                    int countUrgent = item.Where(x => x.CountOfUrgentOrders.HasValue).Sum(x => x.CountOfUrgentOrders.Value);
                    allItems.Add(new OrderSummaryVesselViewModel(new DataServices.Shared.Contracts.Purchasing.OrderSummaryVessel() { CountOfOrders = count, CountOfUrgentOrders = countUrgent, OrderStatus = item.Key }, null, buyerId, orderType));
                    urgentItems.Add(new OrderSummaryVesselViewModel(new DataServices.Shared.Contracts.Purchasing.OrderSummaryVessel() { CountOfOrders = countUrgent, CountOfUrgentOrders = countUrgent, OrderStatus = item.Key }, DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority.Urgent, buyerId, orderType));
                }

            }
            this.AllItems = new Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel>(allItems);
            this.UrgentItems = new Common.ViewModel.SpecialisedObservableCollection<OrderSummaryVesselViewModel>(urgentItems);
            this.Total = allItems.Where(x => x.Entity.CountOfOrders.HasValue).Sum(x => x.Entity.CountOfOrders.Value);
            this.BuyerId = buyerId;
            this.OrderType = orderType;
        }


        /// <summary>
        /// Cleans up.
        /// </summary>
        public override void Cleanup()
        {


            // Items are cleaned up before the collection itself, and the reference is dropped only
            // after both steps, so nothing keeps the cleaned collections alive.
            if (this.AllItems != null)
            {
                this.AllItems.CleanupItems();
                this.AllItems.Cleanup();
                this.AllItems = null;

            }
            if (this.UrgentItems != null)
            {
                this.UrgentItems.CleanupItems();
                this.UrgentItems.Cleanup();
                this.UrgentItems = null;
            }

            if (this.OrderType != null)
            {
                // Clear empties the list object that the caller passed in, since OrderType keeps
                // that same reference. Any other holder of the list will also see it empty.
                this.OrderType.Clear();
                this.OrderType = null;
            }


            if (this.OverdueOrderSummary != null)
            {
                ((Framework.Common.ViewModel.BaseViewModel)this.OverdueOrderSummary).Cleanup();
                this.OverdueOrderSummary = null;
            }

            // The base cleanup runs last, after this object's own children have been released.
            base.Cleanup();
        }
    }
    #endregion

    #region Superintendent Procurement Data .
    /// <summary>
    /// Holds three procurement figures for the superintendent view. Each setter goes through Set,
    /// so the view is notified when a value changes.
    /// </summary>
    public class SuperintendentProcurementDataViewModel : EvraTo.Framework.Common.ViewModel.BaseViewModel
    {
        /// <summary>
        /// Gets or sets the Electronical and Radio Communication Items
        /// </summary>
        /// <value>
        /// RETA
        /// </value>
        double _re;
        public double Re
        {
            get { return this._re; }
            set { this.Set(() => this.Re, ref this._re, value); }
        }
        /// <summary>
        /// Gets or sets the Technical Auxiliary Items
        /// </summary>
        /// <value>
        /// The reta.
        /// </value>
        double _ta;
        public double Ta
        {
            get { return this._ta; }
            set { this.Set(() => this.Ta, ref this._ta, value); }
        }
        /// <summary>
        /// Gets or sets the critical Items
        /// </summary>
        /// <value>
        /// Critical
        /// </value>
        double _critical;
        public double Critical

        {
            get { return this._critical; }
            set { this.Set(() => this.Critical, ref this._critical, value); }
        }
    }
    #endregion

    #region Vessel Paging

    /// <summary>
    /// Adds a page number and a selection flag to a vessel position so it can be shown in a paging
    /// control.
    /// </summary>
    public class VesselPortViewModel : Framework.Common.Module.ViewModel.Vessel.VesselPostionViewModel
    {
        public int Number
        {
            get { return this._number; }

            set { this.Set(() => this.Number, ref this._number, value); }
        }

        int _number;
        bool _isSelected;

        public bool IsSelected
        {
            get { return this._isSelected; }

            set { this.Set(() => this.IsSelected, ref this._isSelected, value); }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPortViewModel"/> class.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="context">The context.</param>
        public VesselPortViewModel(EvraTo.DataServices.Shared.Contracts.Vessel.VesselPosition entity, EvraTo.Framework.Common.Services.INavigationContext context)
            : base(entity, context)
        {

        }
    }
    #endregion
}
