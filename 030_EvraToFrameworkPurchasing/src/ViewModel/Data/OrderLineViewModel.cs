/*
 * Wraps an order line entity for display and editing in purchasing views. Most properties read
 * from the entity or its vessel inventory record, giving empty strings or defaults when that
 * record is absent. The ordered quantity is editable and is compared with an enquired quantity
 * held locally. Each change raises QtyChanged so a listener can react. A command loads part
 * details through the purchasing data service and wraps them in a PartDetailViewModel. Cleanup
 * tears down the part detail, the vessel part and the event handlers.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Purchasing;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderLineViewModel : BaseWrapper<OrderLineEntity>
    {

        /// <summary>
        /// Joins the two values with no separator; for example, "AB" and "123" give "AB123".
        /// </summary>
        public string Id => this.Entity.CoyId + this.Entity.OrdOrderNo;
        public string RodId => this.Entity.RodId;
        public int LineNumber => this.Entity.RodLineNo;
        public int? QuantityOrdered => this.Entity.RodQuantityOrdered;
        /// <summary>
        /// The inventory-backed properties return an empty string when VesInventory is null.
        /// </summary>
        public string OrderItemId => this.Entity.VesInventory is not null ? this.Entity.VesInventory.VivId : "";                 
        public string OrderLine => this.Entity.VesInventory is not null ? this.Entity.VesInventory.VivName : "";
        public string PartNumber => this.Entity.VesInventory is not null ? this.Entity.VesInventory.VivMakersRef : "";
        public string DrawingPosition => this.Entity.VesInventory is not null ? this.Entity.VesInventory.VivDrawingPos : "";
        public string UnitOfMeasurement => this.Entity.VesInventory is not null ? this.Entity.VesInventory.MunId : "";
        /// <summary>
        /// Reads as 0 when there is no inventory record.
        /// </summary>
        public int? RecommendedStockLevel => this.Entity.VesInventory is not null ? this.Entity.VesInventory.VivRob : 0;
        /// <summary>
        /// Writes straight to the entity and raises the change even when the value is the same.
        /// </summary>
        public int? ROB { get => this.Entity.RodRob; set { this.Entity.RodRob = value; this.RaisePropertyChanged(() => this.ROB); } }
        int? _quantityRequested;
        public int? QuantityRequested
        {
            get => this._quantityRequested;
            set => this.Set(() => this.QuantityRequested, ref this._quantityRequested, value);
        }
        int? _enq;
        /// <summary>
        /// Holds the enquired quantity locally, seeded from the entity by both constructors.
        /// </summary>
        public int? ENQ { get => this._enq; set { this._enq = value; this.RaisePropertyChanged(() => this.ENQ); } }
        public string OrderNotes => this.Entity.VesInventory is not null ? this.Entity.VesInventory.VivComment : "";

        public int? QuantityReceived => this.Entity.RodQuantityReceived;
        public DateTime? DateReceived => this.Entity.RodDateReceived;
        public byte IncorrectItem => this.Entity.RodIncorrectItem;
        public byte PoorQuality => this.Entity.RodPoorQuality;
        public bool REQIsReadOnly => false;

        /// <summary>
        /// Acts only on a real change: it updates the entity, refreshes IsQtyHigher and IsQtyLower,
        /// and fires QtyChanged. No change is raised for Qty itself.
        /// </summary>
        public int? Qty { get => this.Entity.RodQuantityOrdered; set { if (!object.Equals(this.Entity.RodQuantityOrdered, value)) { this.Entity.RodQuantityOrdered = value; this.RaisePropertyChanged(() => this.IsQtyHigher); this.RaisePropertyChanged(() => this.IsQtyLower); this.QtyChanged(this, new EventArgs()); } } }

        public VesparticularEntity VesselParticular => this.Entity?.Vesparticular;

        public decimal UnitPrice => this.Entity.UnitPrice;
        public decimal Discount => this.Entity.Discount;
        public decimal SubTotal => this.Entity.SubTotal;

        public bool IsQtyHigher
        {
            get
            {
                int? qty = this.Qty;
                int? enq = this.ENQ;
                // False whenever either value is null. For example, Qty 5 with ENQ 3 gives true,
                // and Qty 5 with ENQ null gives false.
                return qty > enq && (qty != null && enq != null);
            }
        }

        public bool IsQtyLower
        {
            get
            {
                int? qty = this.Qty;
                int? enq = this.ENQ;
                // Mirrors IsQtyHigher. For example, Qty 2 with ENQ 3 gives true, and null on
                // either side gives false.
                return qty < enq && (qty != null && enq != null);
            }
        }

        VesparticularViewModel _vesselPart;
        public VesparticularViewModel VesselPart => this._vesselPart;

        bool _isMergedOrderLine;
        public bool IsMergedOrderLine
        {
            get => this._isMergedOrderLine;
            set => this.Set(() => IsMergedOrderLine, ref this._isMergedOrderLine, value);
        }

        bool _isMergedRequestedQuantity;
        public bool IsMergedRequestedQuantity
        {
            get => this._isMergedRequestedQuantity;
            set => this.Set(() => IsMergedRequestedQuantity, ref this._isMergedRequestedQuantity, value);
        }
        public bool AreQuantitiesEqual
        {
            // Two nulls count as equal here. For example, ENQ 4 with QuantityRequested 4 gives
            // true, and 4 with null gives false.
            get => object.Equals(this.ENQ, this.QuantityRequested);
        }

        PartDetailViewModel _partDetail;
        public PartDetailViewModel PartDetail
        {
            get => this._partDetail;
            set => this.Set(() => PartDetail, ref this._partDetail, value);
        }

        /// <summary>
        /// With no inventory record this reads false; otherwise it returns the record's own
        /// nullable flag.
        /// </summary>
        public bool? CertificateRequired => this.Entity?.VesInventory == null ? false : this.Entity.VesInventory.VivCertificateRequired;


        #region Events

        /// <summary>
        /// OrderLineViewModel
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="navigationContext"></param>
        public OrderLineViewModel(OrderLineEntity entity, INavigationContext navigationContext) : base(entity, navigationContext)
        {
            // This constructor sets only ENQ, so QuantityRequested and VesselPart stay unset.
            this.ENQ = this.Entity.RodQuantityEnquired;
        }

        /// <summary>
        /// OrderLineViewModel
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="navigationContext"></param>
        /// <param name="component"></param>
        public OrderLineViewModel(OrderLineEntity entity, INavigationContext navigationContext, VesparticularViewModel component) : base(entity, navigationContext)
        {
            // The given component becomes the VesselPart, and this instance cleans it up in
            // Cleanup.
            this._vesselPart = component;
            this.QuantityRequested = this.Entity.RodQuantityRequested;
            this.ENQ = this.Entity.RodQuantityEnquired;
        }

        #endregion

        #region Commands

        private RelayCommand<string> _getVesselPartDetailCommand;
        public RelayCommand<string> GetVesselPartDetailCommand => _getVesselPartDetailCommand ?? (_getVesselPartDetailCommand = new RelayCommand<string>(this.GetVesselPartDetail));

        private void GetVesselPartDetail(string vesselPartId)
        {
            // Starts the async load without awaiting it, so the command can wrap a plain void
            // method.
            var _ = this.GetVesselPartDetailAsync(vesselPartId);
        }

        private async Task GetVesselPartDetailAsync(string vesselPartId)
        {
            this.AddIsBusy();
            // Releases the previous token and creates a new one for this request.
            this.ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = this.CreateCurrentCancelationToken();

            PartDetail partdetails = null;
            try
            {
                partdetails = await this.VMService.DataService.PurchasingDataserviceAPI.GetVesselPartDetail(new GetVesselPartDetailRequest{ VesselPartId = vesselPartId}, cancelToken);
            }
            catch (OperationCanceledException ocex)
            {}
            catch (Exception ex)
            {
                // Other failures are logged and not rethrown, so execution still reaches the
                // PartDetail assignment below.
                this.VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
            }
            // On cancellation or failure partdetails stays null and a PartDetailViewModel is still
            // built from it.
            this.PartDetail = new PartDetailViewModel(partdetails , this.NavigationContext);
            // The busy count is removed only after PartDetail has been assigned.
            this.RemoveIsBusy();
        }

        #endregion

         #region Cleanup
        /// <summary>
        /// Starts as an empty delegate, so the Qty setter can invoke it without checking for
        /// subscribers.
        /// </summary>
        public event EventHandler QtyChanged = delegate { };

        public override void Cleanup()
        {
            // Child view models are cleaned before they are dropped. Setting QtyChanged to null
            // detaches every subscriber.
            if (this.PartDetail is not null)
            {
                this.PartDetail.Cleanup();
                this.PartDetail = null;
            }
            if (this._getVesselPartDetailCommand != null)
            {
                this._getVesselPartDetailCommand = null;
            }
            if (this.QtyChanged != null)
            {
                this.QtyChanged = null;
            }
            if(this._vesselPart is not null)
            {
                this._vesselPart.Cleanup();
                this._vesselPart = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
