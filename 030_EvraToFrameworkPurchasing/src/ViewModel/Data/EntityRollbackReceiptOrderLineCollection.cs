/*
 * Loads the receipt order lines of one purchase order, identified by accounting company and order
 * number, and adds them as view models coloured by order status. Refresh sends a single unpaged
 * request with busy raised and swallows cancellation. It adds the results sorted by
 * IsAssetOrInvoice and then by OrderLineNo. Each item view model is given OnSelect, which forwards
 * to the public SelectionChanged delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class EntityRollbackReceiptOrderLineCollection : BaseEntityCollection<EntityPOReceiptOrderLineDetailResponseViewModel>
    {
        /// <summary>
        /// Raised through OnSelect when an item reports a selection, and cleared in Cleanup.
        /// </summary>
        public Action SelectionChanged;

        string _accoutingCompanyId;
        string _orderNumber;

        public EntityRollbackReceiptOrderLineCollection(INavigationContext navigationContext, string accountingCompanyId, string orderNumber) :base(navigationContext)
        {
            _accoutingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // Both keys must be non-blank; otherwise nothing is requested or added.
            if (!string.IsNullOrWhiteSpace(_accoutingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                List<EntityPOReceiptOrderLineDetailResponse> searchResponse = null;
                AddIsBusy();
				try
				{
					searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPOReceiptOrderLineDetail(new GetEntityPOReceiptOrderLineDetailRequest
					{
						AccountingCompanyId = _accoutingCompanyId,
						OrderNumber = _orderNumber
					}, token);
				}
				catch (OperationCanceledException) { }
				finally
				{
					RemoveIsBusy();
				}

				// The response is null after a cancellation, and an empty list also adds nothing.
				if (searchResponse != null && searchResponse.Any())
				{
					// The ordering is applied to this batch before AddRange receives it.
					AddRange(searchResponse.Select(x => new EntityPOReceiptOrderLineDetailResponseViewModel(x, NavigationContext, OnSelect)
					{
						OrderStatusColor = GetOrderColor(x.OrderStatus)
					}).OrderBy(y => y.IsAssetOrInvoice).ThenBy(a => a.OrderLineNo).ToList()); 
				}
			}
        }

        /// <summary>
        /// Compares the line's status key with each enum's key value: Closed gives Amber, Cancelled
        /// gives Black, RetiredPartReceived gives Red, and any other value, null included, gives
        /// Green.
        /// </summary>
        KPI GetOrderColor(string psoId)
        {
            if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Closed))
                return KPI.Amber;
            else if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.Cancelled))
                return KPI.Black;
            else if (psoId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStatus.RetiredPartReceived))
                return KPI.Red;
            else
                return KPI.Green;
        }

        private void OnSelect()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged();
            }
        }

        public override void Cleanup()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged = null;
            }
            base.Cleanup();
        }
    }
}
