/*
 * Lists the pending sales orders, titled "Allocated Orders", for one spare part of an accounting
 * company, and whether the user has the SalesInvoicing module. RefreshAsync takes the company and
 * part ids from a navigation dictionary and runs the order load and the rights check concurrently.
 * The order list is fetched only when it is null, so it is loaded once per lifetime until Cleanup
 * sets it back to null.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Common.Model.Accounts;
    using Common.Model.Icons;
    using Common.Model.Purchasing;
    using Common.Model.SharedAPI;
    using Common.Module.ViewModelBase.EntitySalesOrders;
    using Common.Services;
    using Common.ViewModel;

    /// <summary>
    /// Entity Invenrory Sales Order ViewModel.
    /// </summary>
    public class EntitySparePendingSalesOrderViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        ///  Company Id.
        /// </summary>
        private string _coyId;

        /// <summary>
        /// The pending order list
        /// </summary>
        private SpecialisedObservableCollection<PendingSalesOrderResponseViewModel> _pendingOrderList;

        /// <summary>
        /// has sales rights
        /// </summary>
        private bool _hasPurchasingRights;
        #endregion

        #region

        /// <summary>
        /// Gets or sets the pending order list.
        /// </summary>
        /// <value>The pending order list.</value>
        public SpecialisedObservableCollection<PendingSalesOrderResponseViewModel> PendingOrderList
        {
            get
            {
                return this._pendingOrderList;
            }

            set
            {
                this.Set(() => this.PendingOrderList, ref this._pendingOrderList, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has sales right.
        /// </summary>
        /// <value><c>true</c> if this instance has sales right; otherwise, <c>false</c>.</value>
        public bool HasSalesRight
        {
            get
            {
                // HasSalesRight reads and writes the _hasPurchasingRights field.
                return this._hasPurchasingRights;
            }

            set
            {
                this.Set(() => this.HasSalesRight, ref this._hasPurchasingRights, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySparePendingSalesOrderViewModel" /> class.
        /// </summary>
        public EntitySparePendingSalesOrderViewModel()
            : base(
                "Allocated Orders",
                   "Allocated Orders",
                null)
        {
        }
        #endregion

        #region Base Methods

        /// <summary>
        /// Refreshes the asynchronous.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>Task.</returns>
        public override async Task RefreshAsync(object parameter)
        {
            string epiId = null;
            // If the parameter is not a Dictionary<string, object>, the part id stays null and the
            // company id keeps its earlier value, but both loads still start.
            var _param = parameter as Dictionary<string, object>;
            if (_param != null)
            {
                // Both keys must be present, because the dictionary indexer throws
                // KeyNotFoundException for a missing key before any load starts.
                this._coyId = Convert.ToString(_param["accountingCompanyId"]);
                epiId = Convert.ToString(_param["SelectedSpareIdKey"]);
            }

            // Either task may finish first. Each manages its own busy state, and an exception
            // other than cancellation from either one is rethrown here.
            await Task.WhenAll(this.GetPendingOrderDetailAsync(epiId), this.GetModuleRights());
        }

        /// <summary>
        /// Get pending orders 
        /// </summary>
        /// <param name="selectedPartId">Id.</param>
        /// <returns>Task.</returns>
        private async Task GetPendingOrderDetailAsync(string selectedPartId)
        {
            // The new list is assigned before the request is awaited, so an overlapping refresh
            // sees a non-null list and does not fetch again.
            if (this._pendingOrderList == null)
            {
                this.PendingOrderList = new SpecialisedObservableCollection<PendingSalesOrderResponseViewModel>(this.NavigationContext);

                List<PendingSalesOrderResponse> pendingOrders = null;
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                this.AddIsBusy();

                try
                {
                    // The company id is sent as AccountingCompany, which differs from the
                    // purchase-order request field name, together with the part id as EpiId.
                    pendingOrders = await this.VMService.DataService.SalesOrderServiceCoreAPI.GetPendingSalesOrders(new PendingSalesOrderRequest()
                    {
                        AccountingCompany = this._coyId,
                        EpiId = selectedPartId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    /* ignored */
                }
                finally
                {
                    // Always balances the AddIsBusy call, whether the request completes, is
                    // cancelled or throws.
                    this.RemoveIsBusy();
                }

                if (pendingOrders != null && pendingOrders.Any())
                {
                    // Unlike the purchase-order rows, these rows are built from the response
                    // alone, with no company id set on them.
                    this.PendingOrderList.AddRange(pendingOrders.Select(x => new PendingSalesOrderResponseViewModel(x, this.NavigationContext)));
                }
            }
        }

        /// <summary>
        /// Get modules
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetModuleRights()
        {
            this.AddIsBusy();

            try
            {
                var moduleList = await this.VMService.ModuleService.GetModules();

                // True only if a module named exactly "SalesInvoicing" is returned. A null module
                // list yields false, and cancellation leaves the previous value untouched.
                this.HasSalesRight = moduleList != null && moduleList.Any(x => x.ModuleName == "SalesInvoicing");
            }
            catch (OperationCanceledException)
            {
                /* ignored */
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._pendingOrderList != null)
            {
                this._pendingOrderList.Cleanup();
                // Nulling the field lets a later RefreshAsync create and fetch a fresh list.
                // Setting the field directly raises no property change for PendingOrderList.
                this._pendingOrderList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
