namespace EvraTo.Framework.Purchasing.ViewModel.Start.SmartSplitOrder
{
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Linq;
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using Microsoft.Practices.Unity;

    using EvraTo.Framework.Common.ViewModel;


    using EvraTo.Framework.Purchasing.ViewModel.Data;

    /// <summary>
    /// Class SplitOrderMoveOrderLinesViewModel.
    /// Implements the <see cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class SplitOrderMoveOrderLinesViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The temporary data
        /// </summary>
        private SpecialisedObservableCollection<SmartSplitOrderDetail> _tempData;

        /// <summary>
        /// The shared data
        /// </summary>
        private SmartSplitOrderRequestViewModel _sharedData;

        /// <summary>
        /// From order
        /// </summary>
        private SmartSplitOrderDetail _fromSelectedOrder;

        /// <summary>
        /// To order
        /// </summary>
        private SmartSplitOrderDetail _toSelectedOrder;

        /// <summary>
        /// From order list
        /// </summary>
        private SpecialisedObservableCollection<SmartSplitOrderDetail> _fromOrderList;

        /// <summary>
        /// To order list
        /// </summary>
        private SpecialisedObservableCollection<SmartSplitOrderDetail> _toOrderList;

        /// <summary>
        /// The add to order command.
        /// </summary>
        private RelayCommand _addToOrderCommand;

        /// <summary>
        /// The remove order command.
        /// </summary>
        private RelayCommand _removeOrderCommand;

        /// <summary>
        /// The map move order command.
        /// </summary>
        private RelayCommand _mapMoveOrderCommand;

        /// <summary>
        /// The cancel move order command.
        /// </summary>
        private RelayCommand _cancelMoveOrderCommand;


        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the shared data.
        /// </summary>
        /// <value>The shared data.</value>
        public SmartSplitOrderRequestViewModel SharedData
        {
            get { return this._sharedData; }
            set { Set(() => this.SharedData, ref this._sharedData, value); }
        }

        /// <summary>
        /// Gets or sets from seleted order.
        /// </summary>
        /// <value>From seleted order.</value>
        public SmartSplitOrderDetail FromSeletedOrder
        {
            get { return this._fromSelectedOrder; }
            set
            {
                if (Set(() => this.FromSeletedOrder, ref this._fromSelectedOrder, value))
                {
                    this.OnSelectionChanged(value, true);
                }
            }
        }

        /// <summary>
        /// Gets or sets to seleted order.
        /// </summary>
        /// <value>To seleted order.</value>
        public SmartSplitOrderDetail ToSeletedOrder
        {
            get { return this._toSelectedOrder; }
            set
            {
                if (Set(() => this.ToSeletedOrder, ref this._toSelectedOrder, value))
                {
                    this.OnSelectionChanged(value, false);
                }
            }
        }

        /// <summary>
        /// Gets or sets from order list.
        /// </summary>
        /// <value>From order list.</value>
        public SpecialisedObservableCollection<SmartSplitOrderDetail> FromOrderList
        {
            get { return this._fromOrderList; }
            set { Set(() => this.FromOrderList, ref this._fromOrderList, value); }
        }

        /// <summary>
        /// Gets or sets to order list.
        /// </summary>
        /// <value>To order list.</value>
        public SpecialisedObservableCollection<SmartSplitOrderDetail> ToOrderList
        {
            get { return this._toOrderList; }
            set { Set(() => this.ToOrderList, ref this._toOrderList, value); }
        }

        /// <summary>
        /// Gets the add to order command.
        /// </summary>
        /// <value>The add to order command.</value>
        public RelayCommand AddToOrderCommand
        {
            get
            {
                return this._addToOrderCommand ?? (this._addToOrderCommand = new RelayCommand(this.AddOrder, this.CanAddOrder));
            }
        }

        /// <summary>
        /// Gets the remove order command.
        /// </summary>
        /// <value>The remove order command.</value>
        public RelayCommand RemoveOrderCommand
        {
            get
            {
                return this._removeOrderCommand ?? (this._removeOrderCommand = new RelayCommand(this.RemoveOrder, this.CanRemoveOrder));
            }
        }

        /// <summary>
        /// Gets the map move order command.
        /// </summary>
        /// <value>The map move order command.</value>
        public RelayCommand MapMoveOrderCommand
        {
            get
            {
                return this._mapMoveOrderCommand ?? (this._mapMoveOrderCommand = new RelayCommand(this.MapMoveOrder, this.CanMapMoveOrder));
            }
        }

        /// <summary>
        /// Gets the cancel move order command.
        /// </summary>
        /// <value>The cancel move order command.</value>
        public RelayCommand CancelMoveOrderCommand
        {
            get
            {
                return this._cancelMoveOrderCommand ?? (this._cancelMoveOrderCommand = new RelayCommand(this.CancelMoveOrder));
            }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SplitOrderMoveOrderLinesViewModel"/> class.
        /// </summary>
        public SplitOrderMoveOrderLinesViewModel()
            : base("Move Orderlines", string.Empty)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Cancels the move order.
        /// </summary>
        private void CancelMoveOrder()
        {
            this.Close();
        }
        
        /// <summary>
        /// Maps the move order.
        /// </summary>
        private void MapMoveOrder()
        {
            // Handlers are detached before the edited line collections are handed to the shared
            // orders, so later edits there no longer re-evaluate this dialog's commands.
            this._tempData.ToList().ForEach(x => x.OrderList.CollectionChanged -= this.OrderList_CollectionChanged);
            this._tempData.ToList().ForEach(x => x.OrderList.ToList().ForEach(y => y.PropertyChanged -= this.WrapperPropertyChange));
            // Selection is cleared so that lines written back to the shared request arrive with no
            // line selected.
            this._tempData.ToList().ForEach(x => x.OrderList.ToList().ForEach(y => y.IsSelected = false));

            foreach (var item in this._tempData)
            {
                // Working copies are matched to shared orders by OrderNo; a working copy with no
                // matching shared order is skipped and its lines are not written back.
                var orderData = this.SharedData.OrderList.Where(y => y.OrderNo == item.OrderNo).FirstOrDefault();

                if (orderData != null)
                {
                    // Each line's RemoveAction is repointed from the working collection to the
                    // shared order's collection, since after the copy the shared collection owns
                    // these line objects.
                    item.OrderList.ToList().ForEach(x => x.RemoveAction = orderData.OrderList.RemoveLine);
                    // The shared order's lines are replaced wholesale rather than merged, so a
                    // line moved out of this order disappears from it and a line moved in appears
                    // in it.
                    orderData.OrderList.Clear();
                    orderData.OrderList.AddRange(item.OrderList);
                }
            }

            this.CloseAfterSave();
        }

        /// <summary>
        /// Determines whether this instance can map move order.
        /// </summary>
        /// <returns><c>true</c> if this instance can map move order; otherwise, <c>false</c>.</returns>
        private bool CanMapMoveOrder()
        {
            // Confirm only needs both orders chosen; no line has to have been moved.
            return this.FromSeletedOrder != null && this.ToSeletedOrder != null;
        }

        /// <summary>
        /// Determines whether this instance can add order.
        /// </summary>
        /// <returns><c>true</c> if this instance can add order; otherwise, <c>false</c>.</returns>
        private bool CanAddOrder()
        {
            // Adding needs a target order and at least one selected line in the source order.
            return this.FromSeletedOrder != null && this.FromSeletedOrder.OrderList.Any() && this.FromSeletedOrder.OrderList.Any(x=>x.IsSelected) && this.ToSeletedOrder != null;
        }

        /// <summary>
        /// Adds the order.
        /// </summary>
        private void AddOrder()
        {
            // The selection is copied to a list first so the source collection can be changed
            // without disturbing the query that found the lines.
            var temp = this.FromSeletedOrder.OrderList.Where(x => x.IsSelected).ToList();

            if (ToSeletedOrder.OrderList != null && temp != null && temp.Any())
            {
                // Selection is cleared before the move, so a moved line does not stay selected in
                // the target list and get sent straight back.
                temp.ForEach(x => x.IsSelected = false);
                // Lines are added to the target before they are removed from the source.
                this.ToSeletedOrder.OrderList.AddRange(temp);
                this.FromSeletedOrder.OrderList.RemoveRange(temp);
            }
        }

        /// <summary>
        /// Determines whether this instance can remove order.
        /// </summary>
        /// <returns><c>true</c> if this instance can remove order; otherwise, <c>false</c>.</returns>
        private bool CanRemoveOrder()
        {
            // This mirrors CanAddOrder with the two orders swapped: removing sends selected lines
            // from the target order back to the source order.
            return this.ToSeletedOrder != null && this.ToSeletedOrder.OrderList.Any() && this.ToSeletedOrder.OrderList.Any(x => x.IsSelected) && this.FromSeletedOrder != null;
        }

        /// <summary>
        /// Removes the order.
        /// </summary>
        private void RemoveOrder()
        {
            // As in AddOrder, the selection is copied before any collection changes.
            var temp = this.ToSeletedOrder.OrderList.Where(x => x.IsSelected).ToList();

            if (FromSeletedOrder.OrderList != null && temp != null && temp.Any())
            {
                temp.ForEach(x => x.IsSelected = false);
                this.FromSeletedOrder.OrderList.AddRange(temp);
                this.ToSeletedOrder.OrderList.RemoveRange(temp);
            }
        }

        /// <summary>
        /// Calls when selection in order list is change.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="isFrom">if set to <c>true</c> [is from].</param>
        private void OnSelectionChanged(SmartSplitOrderDetail data, bool isFrom)
        {
            // A null selection, such as the one set when the target is reset, changes no list and
            // raises no command changes.
            if (data != null)
            {
                // Only a change of source order rebuilds the target choices; a change of target
                // order just re-evaluates the commands.
                if (isFrom)
                {
                    this.ToOrderList.Clear();
                    // The target list holds every working order except the source, matched by
                    // OrderNo, so an order cannot be moved onto itself.
                    this.ToOrderList.AddRange(this._tempData.Where(x => x.OrderNo != data.OrderNo));
                    // The target is reset so that a target chosen for an earlier source cannot
                    // remain selected after the choices are rebuilt.
                    this.ToSeletedOrder = null;
                }
                this.RaiseCommandChanges();
            }
        }
        
        /// <summary>
        /// Raised by each line's PropertyChanged, so ticking or unticking a line's IsSelected
        /// updates the add and remove commands.
        /// </summary>
        private void WrapperPropertyChange(object sender, PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Raised when a working order gains or loses lines, so the commands follow the moves.
        /// </summary>
        private void OrderList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }


        #endregion

        #region Overrides

        /// <summary>
        /// On page initialisation.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // Any other parameter type leaves the dialog state as it was and only calls the base
            // refresh.
            if (parameter is SmartSplitOrderRequestViewModel)
            {
                this.SharedData = parameter as SmartSplitOrderRequestViewModel;
                // Every order and line is copied into a new working set, so moves made in the
                // dialog do not touch the shared request until they are confirmed; cancelling
                // drops the copies.
                this._tempData = new SpecialisedObservableCollection<SmartSplitOrderDetail>();
                // Each working order's line collection gets its own id, counting up from 100 in
                // the order of the shared list; with three orders the ids are 100, 101 and 102.
                int tempId = 100;

                foreach (var item in (parameter as SmartSplitOrderRequestViewModel).OrderList)
                {
                    var orderLineWrapper = new SmartSplitOrderLineCollectionViewModel(tempId);
                    var orderDetail = new SmartSplitOrderDetail() { CoyId = item.CoyId, OrderNo = item.OrderNo, SupplierDetails = item.SupplierDetails, Notes = item.Notes };

                    foreach (var itemline in item.OrderList)
                    {
                        // The line copy is made field by field, so a field added to the order line
                        // has to be added here as well or it will be lost on confirm.
                        var wrapperItem = new SmartSplitOrderLineWrapper(string.Empty) { EquipmentName = itemline.EquipmentName, PartName = itemline.PartName, PartDetail = itemline.PartDetail, LineNo = itemline.LineNo, OrderlineNotes = itemline.OrderlineNotes, CertificateReceived = itemline.CertificateReceived, MakersReference = itemline.MakersReference, OrderLineId = itemline.OrderLineId, Quantity = itemline.Quantity, SubTotal = itemline.SubTotal, SupplierDeliveryDays = itemline.SupplierDeliveryDays, SupplierDeliveryDays1 = itemline.SupplierDeliveryDays1, SupplierDeliveryDays2 = itemline.SupplierDeliveryDays2, SupplierDeliveryDays3 = itemline.SupplierDeliveryDays3, SupplierQuote = itemline.SupplierQuote, SupplierQuote1 = itemline.SupplierQuote1, SupplierQuote2 = itemline.SupplierQuote2, SupplierQuote3 = itemline.SupplierQuote3, UOM = itemline.UOM, VesselInventoryId = itemline.VesselInventoryId, QuantityEnquired = itemline.QuantityEnquired, QuantityRequested = itemline.QuantityRequested};
                        // RemoveAction points at the working collection while the dialog is open
                        // and is repointed on confirm.
                        wrapperItem.RemoveAction = orderLineWrapper.RemoveLine;
                        orderLineWrapper.Add(wrapperItem);
                    }

                    orderDetail.OrderList = orderLineWrapper;
                    this._tempData.Add(orderDetail);
                    tempId++;
                }

                // Handlers are attached only to the lines present now; lines moved between working
                // orders are the same objects, so they keep their handler.
                this._tempData.ToList().ForEach(x => x.OrderList.ToList().ForEach(y => y.PropertyChanged += this.WrapperPropertyChange));
                this._tempData.ToList().ForEach(x => x.OrderList.CollectionChanged += this.OrderList_CollectionChanged);
                // Both lists are replaced with new collections, so nothing from an earlier refresh
                // remains in them.
                this.FromOrderList = new SpecialisedObservableCollection<SmartSplitOrderDetail>();
                this.FromOrderList.AddRange(this._tempData);
                this.ToOrderList = new SpecialisedObservableCollection<SmartSplitOrderDetail>();
            }

            // The base refresh runs last, after the working data and the lists are ready.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The command getters create a command on first use, so these null checks never skip a
            // command.
            if (this.AddToOrderCommand != null)
            {
                this.AddToOrderCommand.RaiseCanExecuteChanged();
            }

            if (this.RemoveOrderCommand != null)
            {
                this.RemoveOrderCommand.RaiseCanExecuteChanged();
            }

            if (this.MapMoveOrderCommand != null)
            {
                this.MapMoveOrderCommand.RaiseCanExecuteChanged();
            }

            if (this.CancelMoveOrderCommand != null)
            {
                this.CancelMoveOrderCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanups the commands.
        /// </summary>
        public override void Cleanup()
        {
            if (this.FromOrderList != null)
            {
                this.FromOrderList.Cleanup();
            }

            if (this.ToOrderList != null)
            {
                this.ToOrderList.Cleanup();
            }

            // Both selected orders are working copies, so cleaning them up leaves the shared
            // request unchanged.
            if (this.ToSeletedOrder != null)
            {
                this.ToSeletedOrder.Cleanup();
                this.ToSeletedOrder = null;
            }

            if (this.FromSeletedOrder != null)
            {
                this.FromSeletedOrder.Cleanup();
                this.FromSeletedOrder = null;
            }

            if (this._tempData != null)
            {
                this._tempData.Cleanup();
            }

            // The commands are set to null so that the getters create new ones if the view model
            // is used again.
            this._mapMoveOrderCommand = null;
            this._addToOrderCommand = null;
            this._removeOrderCommand = null;
            this._cancelMoveOrderCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
