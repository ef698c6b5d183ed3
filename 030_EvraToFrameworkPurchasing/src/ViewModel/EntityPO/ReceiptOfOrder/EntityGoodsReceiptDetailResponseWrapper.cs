/*
 * Wraps one goods-receipt detail line for grid binding and tracks how its received quantity is
 * spread across inventory locations. When a location collection is passed in, the constructor
 * subscribes GetPendingAllocation to that collection's OnValueChanged. After that, every location
 * edit recomputes TotalQty and PendingAllocation and raises change notifications for the computed,
 * setter-less properties that depend on them. IsPartiallyAdded and the tooltip combine quantity
 * and certificate state to flag incomplete lines. Cleanup unsubscribes and releases the location
 * collection before the base cleanup runs.
 */
using GalaSoft.MvvmLight;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.ReceiptOfOrder
{
    /// <summary>
    /// Use to bind with the GridView, Child relationship between EntityPurchaseOrder and EntityPurchaseOrderDetail
    /// Instead of using child CustomGridView we are using it.
    /// </summary>
    public class EntityGoodsReceiptDetailResponseWrapper : EntityGoodReceiptDetailResponseViewModel
    {
        private EntityInventoryEditableCollectionViewModel _locationList;

        public EntityInventoryEditableCollectionViewModel LocationList
        {
            get { return _locationList; }
            set { Set(() => LocationList, ref _locationList, value); }
        }

        private int _totalQty;
        private int _pendingAllocation;
        private int _totalReceivedQty;

        /// <summary>
        /// A new list is built on every get. Because ReceivedQuantity is nullable, a null quantity
        /// also passes the non-zero filter. With no locations the result is an empty list, never
        /// null.
        /// </summary>
        public List<EntityInventoryLocationViewModel> AllocatedLocationList
        {
            get
            {
                return LocationList != null && LocationList.Any() ? LocationList.Where(x => x.ReceivedQuantity != 0).ToList() : new List<EntityInventoryLocationViewModel>();
            }
        }

        public int TotalQty
        {
            get { return _totalQty; }
            set { Set(() => TotalQty, ref _totalQty, value); }
        }

        public int PendingAllocation
        {
            get { return _pendingAllocation; }
            set { Set(() => PendingAllocation, ref _pendingAllocation, value); }
        }

        public int TotalReceivedQty
        {
            get { return _totalReceivedQty; }
            set { Set(() => TotalReceivedQty, ref _totalReceivedQty, value); }
        }

        public bool IsPartiallyReceived
        {
            // Negative pending, meaning more was allocated than received, also yields false here.
            get { return PendingAllocation > 0; }
        }

        public bool IsPartiallyAdded
        {
            get
            {
                // The line must be selected and its PsoId must not equal the key of
                // EntityPurchaseOrderStatus._6G. The quantity check is an example: ordered 10,
                // received now 6 and previously 3 gives 10 > 9, so the line is flagged. A required
                // but unreceived and unselected certificate flags it even when quantities match.
                return IsSelect && PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus._6G) && ( QuantityOrdered > (ReceivedQty + (PreviouslyReceivedQuantity ?? 0)) || (CertificateRequired == true && CertificateReceived == false && !IsCertificateSelected));
            }
        }

        public string PartiallyReceivedToolTip
        {
            get { return GetPartiallyReceivedToolTip(); }
        }

        public int AllocatedLocationCount
        {
            get
            {
                // This is the sum of ReceivedQuantity across locations, with null counted as 0,
                // not a count of locations.
                return LocationList != null && LocationList.Any() ? LocationList.Sum(x => x.ReceivedQuantity ?? 0) : 0;
            }
        }

        public decimal AvailableLocationCount
        {
            get
            {
                return LocationList != null && LocationList.Any() ? LocationList.Count() : 0;
            }
        }

        public bool IsMoreThaneOneAvailableLocation
        {
            get
            {
                // Exactly one location gives false; zero locations or two and more give true.
                return AvailableLocationCount > 1 || AvailableLocationCount == 0;
            }
        }

        public EntityGoodsReceiptDetailResponseWrapper(EntityGoodReceiptDetailResponse entity, EntityInventoryEditableCollectionViewModel sparLocation,
            INavigationContext context, bool isService)
            : base(entity, context, null, true, isService)
        {
            // Without a collection LocationList stays null, so the computed properties return an
            // empty list or 0 and nothing triggers a recompute.
            if (sparLocation != null)
            {
                LocationList = sparLocation;
                LocationList.OnValueChanged += GetPendingAllocation;
            }
        }

        public EntityGoodsReceiptDetailResponseWrapper()
            : base(Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// The text is non-empty only for a selected, partially added line. If quantities add up
        /// exactly (for example ordered 10 = received 7 + previously 3), the flag can only come
        /// from the certificate, hence the first message.
        /// </summary>
        private string GetPartiallyReceivedToolTip()
        {
            var toolTip = string.Empty;
            if (IsSelect && IsPartiallyAdded)
            {
                if (QuantityOrdered == (ReceivedQty + (PreviouslyReceivedQuantity ?? 0)))
                {
                    toolTip = "Certificate not received";
                }
                else if (CertificateRequired == true && CertificateReceived == false && !IsCertificateSelected)
                {
                    toolTip = "Quantity partially received and certificate not received";
                }
                else
                {
                    toolTip = "Quantity partially received";
                }
            }

            return toolTip;
        }

        private void GetPendingAllocation()
        {
            if (LocationList != null && LocationList.Any())
            {
                TotalQty = LocationList.Sum(y => y.Quantity ?? 0);
                // Example: TotalReceivedQty 10, locations holding 4 and 3, damaged 2 (null counts
                // as 0), parts used 1 gives 10 - 7 - 2 - 1 = 0. TotalReceivedQty is not assigned
                // in this class, so it must be set from outside for the result to mean anything.
                // With an empty list both values keep their previous contents.
                PendingAllocation = TotalReceivedQty - LocationList.Sum(y => y.ReceivedQuantity ?? 0) - (DamagedQuantity ?? 0) - PartsUsedQuantity;
            }

            // These properties are computed and have no setters, so the view only refreshes them
            // through these explicit notifications.
            RaisePropertyChanged(() => IsPartiallyReceived);
            RaisePropertyChanged(() => AvailableLocationCount);
            RaisePropertyChanged(() => IsMoreThaneOneAvailableLocation);
        }

        public override void Cleanup()
        {
            if (_locationList != null)
            {
                // Unsubscribing before the collection's own cleanup stops it from calling back
                // into this wrapper while it is being torn down.
                _locationList.OnValueChanged -= GetPendingAllocation;
                _locationList.Cleanup();
                _locationList = null;
            }
            if (AllocatedLocationList != null)
            {
                AllocatedLocationList.ForEach(x => x.Cleanup());
                AllocatedLocationList.Clear();
            }
            base.Cleanup();
        }
    }
}
