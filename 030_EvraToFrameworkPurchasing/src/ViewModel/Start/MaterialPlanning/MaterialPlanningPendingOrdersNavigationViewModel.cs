using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MaterialPlanning
{
    /// <summary>
    /// Dialog of the orders still pending for a vessel's spare (opened from the material planning
    /// spares list with VesselId, VesselInventoryId and AccountingCompanyId).
    /// </summary>
    public class MaterialPlanningPendingOrdersNavigationViewModel : BaseNavigationViewModel
    {
        private List<PendingOrderDetailResponseViewModel> _pendingOrders;

        public MaterialPlanningPendingOrdersNavigationViewModel() : base("Pending Orders", "Pending Orders", null)
        {
        }

        public List<PendingOrderDetailResponseViewModel> PendingOrders
        {
            get { return _pendingOrders; }
            set { Set(() => PendingOrders, ref _pendingOrders, value); }
        }

        public override async System.Threading.Tasks.Task RefreshAsync(object parameter)
        {
            var spareDetails = parameter as Dictionary<string, object>;
            if (spareDetails == null)
            {
                return;
            }
            string vesselInventoryId = spareDetails.ContainsKey("VesselInventoryId") ? Convert.ToString(spareDetails["VesselInventoryId"]) : null;
            string accountingCompanyId = spareDetails.ContainsKey("AccountingCompanyId") ? Convert.ToString(spareDetails["AccountingCompanyId"]) : null;
            List<PendingOrderDetailResponse> orders = null;

            if (!string.IsNullOrWhiteSpace(vesselInventoryId))
            {
                this.ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = this.CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    orders = await this.VMService.DataService.PurchasingDataserviceAPI.GetPendingOrdersByInventoryId(
                        new PendingOrderDetailRequest { VivId = vesselInventoryId, CoyId = accountingCompanyId }, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            PendingOrders = orders != null
                ? orders.Select(x => new PendingOrderDetailResponseViewModel(x, NavigationContext)).ToList()
                : new List<PendingOrderDetailResponseViewModel>();
        }
    }
}
