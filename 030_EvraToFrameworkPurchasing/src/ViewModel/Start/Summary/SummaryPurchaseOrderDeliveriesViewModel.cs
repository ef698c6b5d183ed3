/*
 * Adds an edit flag to the shared delivery summary and recomputes it after each refresh. Refresh
 * lets the base class load first. Editing of delivery details is then allowed only when a delivery
 * was loaded, the stage is Submitted, the order status is in the base class's expected list, and
 * the user holds the Purchasing permission looked up by a fixed security key.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderDeliveriesViewModel : SummaryPurchaseOrderDeliveryViewModel
    {
        #region Properties

        private bool _canEditDeliveryDetails;
        public bool CanEditDeliveryDetails
        {
            get { return _canEditDeliveryDetails; }
            set { Set(() => CanEditDeliveryDetails, ref _canEditDeliveryDetails, value); }
        }

        #endregion
        public SummaryPurchaseOrderDeliveriesViewModel(INavigationContext context)
            : base(context)
        {
            if (IsInDesignMode)
            {
                // Design-time sample load with status None and stage Submitted.
                Task t = Refresh("1001", "11111", PurchaseOrderStatus.None, PurchaseOrderStage.Submitted, CreateCurrentCancelationToken());
            }
        }

        public override async Task Refresh(string accountingCompanyId, string orderNumber, PurchaseOrderStatus? status, PurchaseOrderStage orderStage, CancellationToken token)
        {
            await base.Refresh(accountingCompanyId, orderNumber, status, orderStage, token);

            CanEditDeliveryDetails = DeliveryDetail != null &&
                orderStage == PurchaseOrderStage.Submitted &&
                _expectedStatusList.Any(x => x == _orderStatus) &&
                VMService.ModuleService.GetSecurityKey("Purchasing", "9FC89E4A-CF97-4360-BFAC-E7825D502A13").Permission;
        }
    }
}
