/*
 * Wraps a purchase order entity for order receipt entry. Delivered date, weight, pieces and CBM
 * read and write straight through to the entity, and each setter raises its own change notice and
 * then fires OnDetailsChanged, so one listener can react to an edit of any of the four. The
 * delivery type list and its selection are plain bindable properties kept in this view model, not
 * on the entity. Cleanup releases the list items, drops all OnDetailsChanged subscribers and then
 * runs the base cleanup.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    [Cleanup(CleanupizeDTO = false)]
    public class OrderReceiptViewModel : BaseWrapper<DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity>
    {
        #region Private Declerations
        private SpecialisedObservableCollection<PurchaseOrderStatus> _deliveryTypes;
        private PurchaseOrderStatus _selectedDeliveryTypes;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<PurchaseOrderStatus> DeliveryTypes
        {
            get => _deliveryTypes;
            set => Set(() => DeliveryTypes, ref _deliveryTypes, value);
        }

        public PurchaseOrderStatus SelectedDeliveryTypes
        {
            get => _selectedDeliveryTypes;
            set => Set(() => SelectedDeliveryTypes, ref _selectedDeliveryTypes, value);
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Read-only and never notified, so it shows the entity's OrdStatus as it is at the moment
        /// of each read.
        /// </summary>
        public PurchaseOrderStatus OrderStatus => Entity.OrdStatus;

        public DateTime? DateSupplierDelivered
        {
            get => Entity.OrdDateSupplierDelivered;
            set
            {
                Entity.OrdDateSupplierDelivered = value;
                RaisePropertyChanged(() => DateSupplierDelivered);
                // Passes this view model as the sender, so a single handler can serve all four
                // delivery fields.
                OnDetailsChanged(this, EventArgs.Empty);
            }
        }

        public decimal? TotalWeight
        {
            get => Entity.OrdWeight;
            set
            {
                Entity.OrdWeight = value;
                RaisePropertyChanged(() => TotalWeight);
                OnDetailsChanged(this, EventArgs.Empty);
            }
        }

        public int? TotalPieces
        {
            get => Entity.OrdPieces;
            set
            {
                Entity.OrdPieces = value;
                RaisePropertyChanged(() => TotalPieces);
                OnDetailsChanged(this, EventArgs.Empty);
            }
        }

        public decimal? TotalCBM
        {
            get => Entity.OrdTotalCbm;
            set
            {
                Entity.OrdTotalCbm = value;
                RaisePropertyChanged(() => TotalCBM);
                OnDetailsChanged(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Starts with a no-op handler, so the setters can raise the event even before anyone
        /// subscribes.
        /// </summary>
        public event EventHandler OnDetailsChanged = new EventHandler((_, __) => { });
        #endregion
        #region Constructor
        public OrderReceiptViewModel(DataServices.ShipSure.DAL.EntityClasses.PurchorderEntity entity) : base(entity)
        {

        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (DeliveryTypes != null)
            {
                // The items are cleaned up before the list reference is dropped.
                DeliveryTypes.CleanupItems();
                DeliveryTypes = null;
            }

            if (OnDetailsChanged != null)
            {
                // Drops every subscriber at once, so none is still reachable through this view
                // model.
                OnDetailsChanged = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
