/*
 * Lists the purchase orders for a spare part in a tab and lets the user switch between pending and
 * received orders. Refresh starts a background load by EpiId. The loader fills PurchaseHistory,
 * which is empty when nothing comes back or the request is cancelled, and then sets
 * ShowPendingHistory, which rebuilds FilteredPurchaseHistory from the full list. Each Show flag
 * rebuilds the filtered list only when set to true, comparing PsoId with the key of the Received
 * status: a match counts as received and any other value as pending. ViewReceipts packs the chosen
 * order's identifiers into a dictionary and opens the receipt dialog.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityInventory.Spares.AddEditSpares
{
    public class EntityPartPurchaseHistoryTabViewModel : TabItemViewModel<ENTInventorySparepartDetailsViewModel>
    {
        private SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel> _purchaseHistory;
        private SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel> _filteredPurchaseHistory;
        private bool _showReceivedHistory;
        /// <summary>
        /// Pending starts out selected, which matches the value the loader sets after every load.
        /// </summary>
        private bool _showPendingHistory = true;

        public SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel> PurchaseHistory
        {
            get => _purchaseHistory;
            set => Set(() => PurchaseHistory, ref _purchaseHistory, value);
        }

        public SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel> FilteredPurchaseHistory
        {
            get => _filteredPurchaseHistory;
            set => Set(() => FilteredPurchaseHistory, ref _filteredPurchaseHistory, value);
        }

        public bool ShowReceivedHistory
        {
            get => _showReceivedHistory;
            set
            {
                // The rebuild sits outside Set, so it runs even when the value is unchanged.
                // Setting false leaves the list as it is, and nothing here resets the other flag.
                Set(() => ShowReceivedHistory, ref _showReceivedHistory, value);

                if(value)
                {
                    FilteredPurchaseHistory = new SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel>(NavigationContext);

                    // For orders with statuses Received, Open and Received, this view shows two
                    // rows and the pending view shows one. If nothing matches, the new list simply
                    // stays empty.
                    if (_purchaseHistory != null && _purchaseHistory.Any(x => x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Received)))
                        FilteredPurchaseHistory.AddRange(_purchaseHistory.Where(x => x.PsoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Received)));
                }
            }
        }

        public bool ShowPendingHistory
        {
            get => _showPendingHistory;
            set
            {
                Set(() => ShowPendingHistory, ref _showPendingHistory, value);

                if (value)
                {
                    FilteredPurchaseHistory = new SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel>(NavigationContext);

                    // Every order whose PsoId is not the Received key counts as pending, whatever
                    // its other status.
                    if (_purchaseHistory != null && _purchaseHistory.Any(x => x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Received)))
                        FilteredPurchaseHistory.AddRange(_purchaseHistory.Where(x => x.PsoId != EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Received)));
                }
            }
        }

        private RelayCommand<EntityStockPurchaseOrderDetailViewModel> _viewReceiptsCommand;

        public RelayCommand<EntityStockPurchaseOrderDetailViewModel> ViewReceiptsCommand => _viewReceiptsCommand ??
            (_viewReceiptsCommand = new RelayCommand<EntityStockPurchaseOrderDetailViewModel>(ViewReceipts));

        public EntityPartPurchaseHistoryTabViewModel(INavigationContext navigtionContext) : base(navigtionContext, "PURCHASE ORDERS", true)
        {
        }

        public override void Refresh(ENTInventorySparepartDetailsViewModel parameter)
        {
            base.Refresh(parameter);

            // Unlike the log tab this loads even with a null parameter, and it fires without
            // waiting for the result; the base Refresh above has already set Parameter.
            var loadTask = GetPurchaseOrderListAsync(GetCurrentCancellationToken());
        }

        private void ViewReceipts(EntityStockPurchaseOrderDetailViewModel parameter)
        {
            // A null row opens nothing. Otherwise the order's identifying values go to the dialog
            // under string keys.
            if (parameter != null)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("AccountingCompanyId", parameter.AccountingCompanyId);
                parameters.Add("OrderNumber", parameter.OrderNumber);
                parameters.Add("EpiId", parameter.EpiId);
                parameters.Add("PatIdOrderType", parameter.PatIdOrderType);
                parameters.Add("PatIdOrderPriority", parameter.PatIdOrderPriority);
                parameters.Add("PsoId", parameter.PsoId);

                VMService.ModuleNavigationService.Purchasing.EntityPartPurchaseReceiptDialogView(NavigationContext, parameters);
            }
        }

        private async Task GetPurchaseOrderListAsync(CancellationToken token)
        {
            List<Contracts.Custom.EntityPurchasing.EntityStockPurchaseOrderDetail> purchaseOrderList = null;

            AddIsBusy();

            try
            {
                purchaseOrderList = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderListByEpiId(new GetPurchaseOrderListByEpiIdRequest()
                {
                    EpiId = Parameter.EpiId
                }, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (purchaseOrderList != null && purchaseOrderList.Any())
            {
                // When orders are returned, each one is wrapped in a row view model that shares
                // this tab's navigation context.
                PurchaseHistory = new SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel>(NavigationContext, purchaseOrderList.Select(x => new EntityStockPurchaseOrderDetailViewModel(x, NavigationContext)));
            }
            else
            {
                // An empty collection replaces any earlier one, so a part with no orders, or a
                // cancelled load, shows no stale rows.
                PurchaseHistory = new SpecialisedObservableCollection<EntityStockPurchaseOrderDetailViewModel>();
            }

            // This assignment runs even when the flag is already true, so the filtered list is
            // always rebuilt from the new history.
            ShowPendingHistory = true;
        }

        public override void Cleanup()
        {
            // Both the full and the filtered collections are cleaned up separately, since each was
            // created independently by the loader and the flag setters.
            if (_purchaseHistory != null)
            {
                _purchaseHistory.Cleanup();
                _purchaseHistory = null;
            }

            if (_filteredPurchaseHistory != null)
            {
                _filteredPurchaseHistory.Cleanup();
                _filteredPurchaseHistory = null;
            }

            base.Cleanup();
        }
    }
}
