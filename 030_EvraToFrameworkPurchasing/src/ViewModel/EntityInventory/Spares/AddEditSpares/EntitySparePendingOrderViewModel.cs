/*
 * Shows the pending purchase orders for one spare part of an accounting company, and whether the
 * user has the Purchasing module. RefreshAsync reads the company and part ids from a navigation
 * dictionary, then runs the order load and the module-rights check at the same time. The order
 * list is loaded only while it is null, so it is filled once and later refreshes leave it
 * unchanged until Cleanup clears it. The company id is kept in a field so each order row created
 * from the results can carry it.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using Common.Model.Icons;
    using Common.Model.Purchasing;
    using Common.Model.SharedAPI;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using Common.ViewModel;
    using Contracts.Custom.EntityPurchasing;

    /// <summary>
    /// Entity Invenrory Order ViewModel.
    /// </summary>
    public class EntitySparePendingOrderViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Company Id.
        /// </summary>
        private string _coyId;

        /// <summary>
        /// The pending order list
        /// </summary>
        private SpecialisedObservableCollection<PendingEntityOrderSpareDetailViewModel> _pendingOrderList;

        /// <summary>
        /// has purchasing rights
        /// </summary>
        private bool _hasPurchasingRights;
        #endregion

        #region

        /// <summary>
        /// Gets or sets the pending order list.
        /// </summary>
        /// <value>The pending order list.</value>
        public SpecialisedObservableCollection<PendingEntityOrderSpareDetailViewModel> PendingOrderList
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
        /// gets or sets the has purchasing rights.
        /// </summary>
        public bool HasPurchasingRights
        {
            get
            {
                return this._hasPurchasingRights;
            }

            set
            {
                this.Set(() => this.HasPurchasingRights, ref this._hasPurchasingRights, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EntitySparePendingOrderViewModel" /> class.
        /// </summary>
        public EntitySparePendingOrderViewModel()
            : base(
                "Pending Orders",
                   "Pending Orders",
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
            // A parameter that is not a Dictionary<string, object> leaves the company id as it was
            // and the part id null, yet both loads still run.
            var _param = parameter as Dictionary<string, object>;
            if (_param != null)
            {
                // The dictionary indexer throws KeyNotFoundException if either key is absent, so
                // callers must supply both keys together.
                this._coyId = Convert.ToString(_param["accountingCompanyId"]);
                epiId = Convert.ToString(_param["SelectedSpareIdKey"]);
            }

            // Both tasks run concurrently, each pairing its own AddIsBusy with RemoveIsBusy.
            // Awaiting WhenAll surfaces any exception other than cancellation from either task.
            await Task.WhenAll(this.GetPendingOrderDetailAsync(epiId), this.GetModuleRights());
        }

        /// <summary>
        /// Gets the purchase pending order detail.
        /// </summary>
        /// <param name="selectedPartId">The selected part id.</param>
        /// <returns>Task.</returns>
        private async Task GetPendingOrderDetailAsync(string selectedPartId)
        {
            // Guards against reloading. The list is created before the await, so a second refresh
            // that arrives during the request also skips the load.
            if (this._pendingOrderList == null)
            {
                this.PendingOrderList = new SpecialisedObservableCollection<PendingEntityOrderSpareDetailViewModel>(this.NavigationContext);

                List<PendingEntityOrderSpareDetail> pendingOrders = null;
                this.ReleaseCurrentCancelationToken();
                var token = this.CreateCurrentCancelationToken();
                this.AddIsBusy();

                try
                {
                    pendingOrders = await this.VMService.DataService.PurchasingDataserviceAPI.GetPendingOrdersUsingCoyAndEpiId(new GetPendingOrdersUsingCoyAndEpiIdRequest()
                    {
                        AccountingCompanyId = this._coyId,
                        EpiId = selectedPartId
                    }, token);
                }
                catch (OperationCanceledException)
                {
                    /* ignored */
                }
                finally
                {
                    // Runs on success, cancellation or error, so the AddIsBusy call above is
                    // always matched.
                    this.RemoveIsBusy();
                }

                // After a cancelled or empty request the list stays created but empty, and the
                // null guard keeps it that way on later refreshes.
                if (pendingOrders != null && pendingOrders.Any())
                {
                    // Each result is wrapped in a row view model that receives the same company id
                    // used for the request. For example, three returned orders add three rows in
                    // one AddRange call.
                    this.PendingOrderList.AddRange(pendingOrders.Select(x => new PendingEntityOrderSpareDetailViewModel(x, this.NavigationContext, false)
                    {
                        CoyId = this._coyId
                    }).ToList());
                }
            }
        }

        /// <summary>
        /// Gets the module rights.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GetModuleRights()
        {
            this.AddIsBusy();

            try
            {
                var moduleList = await this.VMService.ModuleService.GetModules();

                // True only when the returned modules include one named exactly "Purchasing". A
                // null list gives false. A cancelled call skips this assignment and keeps the
                // previous value.
                this.HasPurchasingRights = moduleList != null && moduleList.Any(x => x.ModuleName == "Purchasing");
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
                // Clearing the field rather than the property lets the next RefreshAsync build and
                // load a new list. No change notification is raised for PendingOrderList here.
                this._pendingOrderList = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
