/*
 * Wraps one supplier order line entity for binding. Quantity, price and discount edits are written
 * straight to the entity, and each recomputes the line's totals before and after discount. A
 * change to the discounted total, or any ex-works assignment, is broadcast through the default
 * messenger as an update of the entity, tagged with the navigation context's ID. Part name, id,
 * maker's reference and enquired quantity are read through the linked order line and inventory
 * item. Part detail is fetched on demand by a command and released in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SuplierOrderlineViewModel : BaseEntityWrapper<SupOrderLineEntity>
    {
        private Int32 _itemNo;
        private decimal _subTotalBeforeDiscount;
        private decimal _subTotal;
        private PartDetailViewModel _partDetail;
        private RelayCommand<string> _getVesselPartDetailCommand;

        /// <summary>
        /// The base constructor runs first, so the navigation context is available here. Totals are
        /// computed from the entity's current values at once, so a line whose subtotal is non-zero
        /// already sends an update message during construction.
        /// </summary>
        public SuplierOrderlineViewModel(INavigationContext context, int itemNo, SupOrderLineEntity entity) : base(entity, context, false, true)
        {
            ItemNo = itemNo;
            this.CalculateSubTotal();
        }

        public Int32 ItemNo
        {
            get => this._itemNo;
            set => this.Set(() => this.ItemNo, ref _itemNo, value);
        }

        /// <summary>
        /// Each of these three returns an empty string when either the order line or its inventory
        /// item is missing.
        /// </summary>
        public string PartName => this.Entity.OrderLine == null || this.Entity.OrderLine.VesInventory == null ? "" : this.Entity.OrderLine.VesInventory.VivName;

        public string VesselPartId => this.Entity.OrderLine == null || this.Entity.OrderLine.VesInventory == null ? "" : this.Entity.OrderLine.VesInventory.VivId;

        public string MakersReference => this.Entity.OrderLine == null || this.Entity.OrderLine.VesInventory == null ? "" : this.Entity.OrderLine.VesInventory.VivMakersRef;

        /// <summary>
        /// Null rather than zero when there is no order line, so the view can tell a missing value
        /// from a real zero.
        /// </summary>
        public Int32? QuantityEnquired => this.Entity.OrderLine == null ? (int?)null : this.Entity.OrderLine.RodQuantityEnquired;

        public decimal SubTotalBeforeDiscount
        {
            get => this._subTotalBeforeDiscount;
            set => this.Set(() => this.SubTotalBeforeDiscount, ref _subTotalBeforeDiscount, value);
        }

        public decimal SubTotal
        {
            get => this._subTotal;
            set
            {
                // MvvmLight's Set returns true only when the value actually differs, so a
                // recalculation that lands on the same total sends no message.
                if (this.Set(() => this.SubTotal, ref _subTotal, value))
                    OnSubTotalChanged();
            }
        }

        public decimal? UnitPrice
        {
            get => this.Entity.SolUnitPrice;
            set
            {
                // The entity is updated first so that CalculateSubTotal reads the new price.
                this.Entity.SolUnitPrice = value;
                this.CalculateSubTotal();
                this.RaisePropertyChanged(() => this.UnitPrice);
            }
        }

        public Int32? ExWorks
        {
            get => this.Entity.SolExWorks;
            set
            {
                this.Entity.SolExWorks = value;
                this.RaisePropertyChanged(() => this.ExWorks);
                // Ex-works does not enter the total, so the update message is sent directly here,
                // on every assignment, even when the value is unchanged.
                OnSubTotalChanged();
            }
        }
        public Int32? Units
        {
            get => this.Entity.SolUnits;
            set
            {
                this.Entity.SolUnits = value;
                this.RaisePropertyChanged(() => this.Units);
                this.CalculateSubTotal();
            }
        }

        public decimal? Discount
        {
            get => this.Entity.RodDiscount;
            set
            {
                // The discount is a percentage clamped to 0..100 before it is stored; for example
                // 150 becomes 100 and -5 becomes 0.
                var maxValue = 100;

                if (value > maxValue)
                    value = maxValue;
                else if (value < 0)
                    value = 0;

                this.Entity.RodDiscount = value;
                this.RaisePropertyChanged(() => this.Discount);
                this.CalculateSubTotal();
            }
        }

        public string Notes
        {
            get => this.Entity.SolNotes;
            // Writes straight to the entity without raising a change notification.
            set => this.Entity.SolNotes = value;
        }

        public PartDetailViewModel PartDetail
        {
            get => _partDetail;
            set
            {
                Set(() => PartDetail, ref _partDetail, value);
            }
        }

        public RelayCommand<string> GetVesselPartDetailCommand => _getVesselPartDetailCommand ?? (_getVesselPartDetailCommand = new RelayCommand<string>(GetVesselPartDetail));

        private void GetVesselPartDetail(string vesselPartId)
        {
            // The task is not awaited, so the command returns at once and the fetch finishes in
            // the background.
            var task = GetVesselPartDetailAsync(vesselPartId);
        }

        private async Task GetVesselPartDetailAsync(string vesselPartId)
        {
            // Each AddIsBusy call here is matched by a RemoveIsBusy call below, and cancellation,
            // success and failure each reach one.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            PartDetail partdetails = null;

            // Cancellation is swallowed, and control continues to build the part detail from
            // partdetails, which is still null in that case. Any other failure drops the busy
            // state and is rethrown into the unawaited task.
            try
            {
                partdetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselPartDetail(new GetVesselPartDetailRequest() { VesselPartId = vesselPartId }, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { RemoveIsBusy(); throw; }

            PartDetail = new PartDetailViewModel(partdetails, this.NavigationContext);

            RemoveIsBusy();
        }

        public void CalculateSubTotal()
        {
            // Missing units or price count as 0, so the line total is then 0. For example, 4 units
            // at 25 give 100.
            this.SubTotalBeforeDiscount = (this.Units.HasValue ? this.Units.Value : 0) * (this.UnitPrice.HasValue ? this.UnitPrice.Value : 0);
            // The discount is applied as a percentage: with 100 before discount and Discount 10,
            // the result is 100 - 100*10/100 = 90. Setting SubTotal is what may trigger the update
            // message.
            this.SubTotal = this.SubTotalBeforeDiscount - (this.SubTotalBeforeDiscount * (this.Discount == null ? 0 : this.Discount.Value)) / 100;
        }

        private void OnSubTotalChanged()
        {
            Messenger.Default.Send(new EntityChangedMessage<SupOrderLineEntity>(this.Entity, ChangeTypes.Update, this.NavigationContext.ID));
        }

        public override void Cleanup()
        {
                // The part detail is cleaned up before the reference is dropped, so its own
                // resources are released first.
                if (this.PartDetail != null)
                {
                    this.PartDetail.Cleanup();
                    this.PartDetail = null;
                }

                if (_getVesselPartDetailCommand != null)
                    _getVesselPartDetailCommand = null;

            base.Cleanup();
        }
    }
}
