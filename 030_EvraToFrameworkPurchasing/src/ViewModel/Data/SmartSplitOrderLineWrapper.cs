/*
 * Models purchase order lines that are dragged between supplier order collections during a split.
 * Each SmartSplitOrderLineWrapper carries up to three supplier quotes and delivery times. A
 * separate active quote drives its subtotals, and the part details are loaded on demand.
 * SmartSplitOrderLineCollectionViewModel is a drop target numbered by supplier. Dropping a line
 * removes it from its previous collection through the line's RemoveAction, copies the quote and
 * delivery days for that collection's number into the active fields, and then adds the line.
 * RemoveAction always points at the collection that currently holds the line, which lets the next
 * drop remove it from there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SmartSplitOrderLineWrapper : BaseViewModel, IDragData
    {
        /// <summary>
        /// Set by the owning collection to its RemoveLine. A later drop calls it so that a line is
        /// held by only one collection at a time.
        /// </summary>
        private Action<SmartSplitOrderLineWrapper> _removeAction = null;
        public Action<SmartSplitOrderLineWrapper> RemoveAction
        {
            get { return _removeAction; }
            set { Set(() => RemoveAction, ref _removeAction, value); }
        }

        private bool _isSelected;

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        private string _orderLineId;

        public string OrderLineId
        {
            get { return _orderLineId; }
            set { Set(() => OrderLineId, ref _orderLineId, value); }
        }

        private string _partName;

        public string PartName
        {
            get { return _partName; }
            set { Set(() => PartName, ref _partName, value); }
        }

        private string _orderlineNotes;

        public string OrderlineNotes
        {
            get { return _orderlineNotes; }
            set { Set(() => OrderlineNotes, ref _orderlineNotes, value); }
        }

        private Boolean _certificateReceived;

        public Boolean CertificateReceived
        {
            get { return _certificateReceived; }
            set { Set(() => CertificateReceived, ref _certificateReceived, value); }
        }

        private string _equipmentName;

        public string EquipmentName
        {
            get { return _equipmentName; }
            set { Set(() => EquipmentName, ref _equipmentName, value); }
        }

        private string _makersReference;

        public string MakersReference
        {
            get { return _makersReference; }
            set { Set(() => MakersReference, ref _makersReference, value); }
        }

        private string _uom;

        public string UOM
        {
            get { return _uom; }
            set { Set(() => UOM, ref _uom, value); }
        }

        private Nullable<Int32> _quantity;

        public Nullable<Int32> Quantity
        {
            get { return _quantity; }
            set { Set(() => Quantity, ref _quantity, value); }
        }

        private Int32 _lineNo;

        public Int32 LineNo
        {
            get { return _lineNo; }
            set { Set(() => LineNo, ref _lineNo, value); }
        }

        /// <summary>
        /// Quote from supplier 1; a collection with order index 1 copies it into SupplierQuote.
        /// Quotes 2 and 3 pair with indexes 2 and 3 in the same way.
        /// </summary>
        private Nullable<decimal> _supplierQuote1;

        public Nullable<decimal> SupplierQuote1
        {
            get { return _supplierQuote1; }
            set { Set(() => SupplierQuote1, ref _supplierQuote1, value); }
        }

        private Nullable<decimal> _supplierQuote2;

        public Nullable<decimal> SupplierQuote2
        {
            get { return _supplierQuote2; }
            set { Set(() => SupplierQuote2, ref _supplierQuote2, value); }
        }

        private Nullable<decimal> _supplierQuote3;

        public Nullable<decimal> SupplierQuote3
        {
            get { return _supplierQuote3; }
            set { Set(() => SupplierQuote3, ref _supplierQuote3, value); }
        }

        /// <summary>
        /// Delivery days from supplier 1, copied into SupplierDeliveryDays together with
        /// SupplierQuote1 when a collection with index 1 receives the line.
        /// </summary>
        private Nullable<int> _supplierDeliveryDays1;

        public Nullable<int> SupplierDeliveryDays1
        {
            get { return _supplierDeliveryDays1; }
            set { Set(() => SupplierDeliveryDays1, ref _supplierDeliveryDays1, value); }
        }

        private Nullable<int> _supplierDeliveryDays2;

        public Nullable<int> SupplierDeliveryDays2
        {
            get { return _supplierDeliveryDays2; }
            set { Set(() => SupplierDeliveryDays2, ref _supplierDeliveryDays2, value); }
        }

        private Nullable<int> _supplierDeliveryDays3;

        public Nullable<int> SupplierDeliveryDays3
        {
            get { return _supplierDeliveryDays3; }
            set { Set(() => SupplierDeliveryDays3, ref _supplierDeliveryDays3, value); }
        }

        private decimal _subTotalBeforeDiscount;

        public decimal SubTotalBeforeDiscount
        {
            get { return _subTotalBeforeDiscount; }
            set { Set(() => SubTotalBeforeDiscount, ref _subTotalBeforeDiscount, value); }
        }

        /// <summary>
        /// Active quote for the collection that currently holds the line; its setter derives the
        /// subtotals.
        /// </summary>
        private Nullable<decimal> _supplierQuote;

        public Nullable<decimal> SupplierQuote
        {
            get { return _supplierQuote; }
            set
            {
                // Subtotals are recomputed only when the quote actually changes and is non-null; a
                // change to Quantity or DiscountPercent alone does not refresh them, and setting
                // the quote to null clears the subtotals.
                if (Set(() => SupplierQuote, ref _supplierQuote, value))
                {
                    if (value.HasValue)
                    {
                        // A null Quantity makes Calc null, and Convert.ToDecimal then gives 0.
                        // SubTotal also becomes 0, because there Quantity falls back to 0.
                        Decimal? Calc = value * Quantity;
                        SubTotalBeforeDiscount = Convert.ToDecimal(Calc);
                        // Example: quote 10, Quantity 3 and DiscountPercent 5 give
                        // SubTotalBeforeDiscount 30 and SubTotal 30 * 95 / 100 = 28.5. A null
                        // discount counts as 0.
                        SubTotal = (value.GetValueOrDefault() * Quantity.GetValueOrDefault()) * (100 - DiscountPercent.GetValueOrDefault()) / 100;
                    }
                    else
                    {
                        SubTotalBeforeDiscount = 0;
                        SubTotal = null;
                    }
                }
            }
        }

        private Nullable<int> _supplierDeliveryDays;

        public Nullable<int> SupplierDeliveryDays
        {
            get { return _supplierDeliveryDays; }
            set { Set(() => SupplierDeliveryDays, ref _supplierDeliveryDays, value); }
        }

        private Nullable<decimal> _subTotal;

        public Nullable<decimal> SubTotal
        {
            get { return _subTotal; }
            set { Set(() => SubTotal, ref _subTotal, value); }
        }

        private String _vesselInventoryId;
        public String VesselInventoryId
        {
            get { return _vesselInventoryId; }
            set { Set(() => VesselInventoryId, ref _vesselInventoryId, value); }
        }

        private PartDetailViewModel _partDetail;

        public PartDetailViewModel PartDetail
        {
            get { return _partDetail; }
            set { Set(() => PartDetail, ref _partDetail, value); }
        }

        private String _componentId;
        public String ComponentId
        {
            get { return _componentId; }
            set { Set(() => ComponentId, ref _componentId, value); }
        }

        private Nullable<Boolean> _isCritical;

        public Nullable<Boolean> IsCritical
        {
            get { return _isCritical; }
            set { Set(() => IsCritical, ref _isCritical, value); }
        }

        private Nullable<Int32> _quantityEnquired;

        public Nullable<Int32> QuantityEnquired
        {
            get { return _quantityEnquired; }
            set { Set(() => QuantityEnquired, ref _quantityEnquired, value); }
        }

        private Nullable<Int32> _quantityRequested;

        public Nullable<Int32> QuantityRequested
        {
            get { return _quantityRequested; }
            set { Set(() => QuantityRequested, ref _quantityRequested, value); }
        }

        private Nullable<Int32> _rOB;

        public Nullable<Int32> ROB
        {
            get { return _rOB; }
            set { Set(() => ROB, ref _rOB, value); }
        }

        /// <summary>
        /// Percentage applied to the subtotal by the SupplierQuote setter. Changing it alone does
        /// not recompute SubTotal.
        /// </summary>
        private Nullable<decimal> _discountPercent;

        public Nullable<decimal> DiscountPercent
        {
            get { return _discountPercent; }
            set { Set(() => DiscountPercent, ref _discountPercent, value); }
        }

        /// <summary>
        /// Created lazily on first read; the command parameter is the vessel part id passed to
        /// GetVesselPartDetailAsync.
        /// </summary>
        GalaSoft.MvvmLight.Command.RelayCommand<String> _getVesselPartDetailCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<String> GetVesselPartDetailCommand
        {
            get
            {
                return _getVesselPartDetailCommand
                    ?? (_getVesselPartDetailCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(GetVesselPartDetail));
            }
        }
        private string _dragTitle;
        private Common.Services.INavigationContext _navigationContext;

        /// <summary>
        /// The title is kept for the drag operation and exposed read-only as DragTitle.
        /// </summary>
        public SmartSplitOrderLineWrapper(string title)
        {
            _dragTitle = title;
            _navigationContext = NavigationContext;
        }
        public string DragTitle { get { return _dragTitle; } }

        public Common.Services.INavigationContext NavigationContext { get { return _navigationContext; } }

        /// <summary>
        /// Starts the load and returns without awaiting, so PartDetail is set whenever the request
        /// finishes.
        /// </summary>
        private void GetVesselPartDetail(string vesselPartId)
        {
            var task = GetVesselPartDetailAsync(vesselPartId);
        }

        /// <summary>
        /// Loads the part's details and wraps them in a new PartDetailViewModel. When the request
        /// is cancelled, partdetails stays null and the existing PartDetail is kept.
        /// </summary>
        private async Task GetVesselPartDetailAsync(string vesselPartId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            PartDetail partdetails = null;
            try
            {
                partdetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselPartDetail(
                new GetVesselPartDetailRequest { VesselPartId = vesselPartId }, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            if (partdetails != null)
            {
                // The barcode text is the vessel part id with "SPK" in front.
                PartDetail = new PartDetailViewModel(partdetails, NavigationContext) { BarcodeText = "SPK" + partdetails?.VesselPartId };
            }
            RemoveIsBusy();

        }
    }

    /// <summary>
    /// Drop target for one supplier's share of a split order. Its index chooses which of the three
    /// quote and delivery-day pairs a dropped line takes.
    /// </summary>
    public class SmartSplitOrderLineCollectionViewModel : SpecialisedObservableCollection<SmartSplitOrderLineWrapper>, IDropTarget
    {
        /// <summary>
        /// Expected to be 1, 2 or 3. With any other value, dropped lines keep their current
        /// SupplierQuote and SupplierDeliveryDays.
        /// </summary>
        public int _orderIndex;

        public SmartSplitOrderLineCollectionViewModel(int index)
        {
            _orderIndex = index;
        }

        /// <summary>
        /// Used as each held line's RemoveAction. A null item is ignored, and removing an item not
        /// in the collection has no effect.
        /// </summary>
        public void RemoveLine(SmartSplitOrderLineWrapper item)
        {
            if (item != null)
            {
                var removed = Remove(item);

            }
        }

        /// <summary>
        /// Items that are not SmartSplitOrderLineWrapper are skipped. The list is copied first, so
        /// the loop does not depend on removals that RemoveAction makes elsewhere.
        /// </summary>
        private void AddData(IEnumerable selectedOrderLines)
        {
            if (selectedOrderLines != null)
            {
                var selectedOrderLinesArr = selectedOrderLines.OfType<SmartSplitOrderLineWrapper>().ToList();
                foreach (var item in selectedOrderLinesArr)
                {
                    // Duplicates are matched by OrderLineId, not by reference. A line that is
                    // already present, including one dropped back onto its own collection, is left
                    // untouched: it is not marked dirty and not removed from its source.
                    var alreadyExists = Items.Any(x => x.OrderLineId == item.OrderLineId);
                    if (!alreadyExists)
                    {
                        item.AddIsDirty();

                        if (item.RemoveAction != null)
                        {
                            // Removes the line from the collection it came from, before this
                            // collection takes ownership below.
                            item.RemoveAction(item);
                        }

                        switch (_orderIndex)
                        {
                            case 1:
                                // Assigning the quote also recomputes both subtotals through the
                                // SupplierQuote setter.
                                item.SupplierQuote = item.SupplierQuote1;
                                item.SupplierDeliveryDays = item.SupplierDeliveryDays1;
                                break;
                            case 2:
                                item.SupplierQuote = item.SupplierQuote2;
                                item.SupplierDeliveryDays = item.SupplierDeliveryDays2;
                                break;
                            case 3:
                                item.SupplierQuote = item.SupplierQuote3;
                                item.SupplierDeliveryDays = item.SupplierDeliveryDays3;
                                break;
                        }

                        // Set after the call to the old RemoveAction, so the next drop removes the
                        // line from this collection.
                        item.RemoveAction = RemoveLine;
                        Add(item);
                    }
                }
            }
        }

        #region IDropTarget Members

        /// <summary>
        /// Optional callback run once after all dropped lines have been added.
        /// </summary>
        public Action MyTempAction;

        /// <summary>
        /// Returns false for null data, while the collection is busy, or when none of the dragged
        /// items is a SmartSplitOrderLineWrapper.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null)
            {
                var items = data.OfType<SmartSplitOrderLineWrapper>();
                return !IsBusy && items != null && items.Any();
            }
            return false;
        }

        /// <summary>
        /// Does not check CanDrop itself. MyTempAction runs after AddData, when the collection
        /// already holds the new lines.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            AddData(data);
            if (MyTempAction != null)
            {
                MyTempAction();
            }
        }
        #endregion
    }
}
