/*
 * Holds one purchase order's company id, order number, status, expected date and warehouse details
 * as bindable properties. Each of these properties raises a change notification through Set. The
 * warehouse command asks the purchasing data service about this single order and keeps the first
 * warehouse returned. The busy counter and the cancellation token it uses come from the base view
 * model. Cleanup drops the warehouse details and the cached command before the base cleanup runs.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Purchasing.Model
{
    public class OwnerPurchaseOrderViewModel : BaseViewModel
    {
        string _coyId;
        public string CoyId
        {
            get => this._coyId;
            set => this.Set(() => CoyId, ref this._coyId, value);
        }

        string _orderNumber;
        public string OrderNumber
        {
            get => this._orderNumber;
            set => this.Set(() => OrderNumber, ref this._orderNumber, value);
        }
        /// <summary>
        /// Built on each read by joining the two parts with a slash. For example, CoyId "AB" and
        /// OrderNumber "123" give "AB/123".
        /// </summary>
        public string PONumber => this.CoyId + "/" + this.OrderNumber;

        string _orderStatus;
        public string OrderStatus
        {
            get => this._orderStatus;
            set => this.Set(() => OrderStatus, ref this._orderStatus, value);
        }
        
        DateTime? _expectedDate;
        public DateTime? ExpectedDate
        {
            get => this._expectedDate;
            set => this.Set(() => ExpectedDate, ref this._expectedDate, value);
        }

        WarehouseDetails _warehouseDetails;
        public WarehouseDetails WarehouseDetails
        {
            get => this._warehouseDetails;
            set => this.Set(() => WarehouseDetails, ref this._warehouseDetails, value);
        }

        #region Constructor
        public OwnerPurchaseOrderViewModel(object entity, INavigationContext navigationContext) : base(navigationContext)
        {
        }
        public OwnerPurchaseOrderViewModel():base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {

            }
        }
        #endregion

        #region Commands

        private RelayCommand<OwnerPurchaseOrderViewModel> _getWarehouseDetailsCommand;
        /// <summary>
        /// The command is created on first access and then cached. Its parameter is not used by the
        /// request, which always takes this instance's CoyId and OrderNumber.
        /// </summary>
        public RelayCommand<OwnerPurchaseOrderViewModel> GetWarehouseDetailsCommand => this._getWarehouseDetailsCommand ?? (this._getWarehouseDetailsCommand = new RelayCommand<OwnerPurchaseOrderViewModel>(this.GetWarehouseDetails));


        private async void GetWarehouseDetails(OwnerPurchaseOrderViewModel selectedItem)
        {
            List<WarehouseDetails> warehouses = null;
            this.AddIsBusy();
            // The previous token is released before a new one is created for this request.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            try
            {
                // Asks for the warehouses of this one order with no status filter. A cancellation
                // is caught and swallowed, so warehouses stays null in that case.
                warehouses = await this.VMService.DataService.PurchasingDataserviceAPI.GetWarehousesForPurchaseOrders(new GetWarehousesForPurchaseOrdersRequest { CoyId = this.CoyId, OrderNos = new List<string> { this.OrderNumber }, OrderStatus = null }, token);
            }
            catch (OperationCanceledException ocex)
            { }
            finally
            {
                // Sits in finally so the busy count is undone whether the call completes, is
                // cancelled or throws.
                this.RemoveIsBusy();
            }
            
            // A null or empty result leaves WarehouseDetails as it was. Otherwise only the first
            // warehouse is kept.
            if (warehouses != null && warehouses.Any())
            {
                this.WarehouseDetails = warehouses.First();
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Clears the backing field directly, so no change notification is raised for
            // WarehouseDetails.
            if(this._warehouseDetails != null)
            {
                this._warehouseDetails = null;
            }

            if (this._getWarehouseDetailsCommand != null)
            {
                this._getWarehouseDetailsCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
