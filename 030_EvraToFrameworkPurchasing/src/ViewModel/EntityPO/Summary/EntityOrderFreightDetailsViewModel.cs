/*
 * Loads the invoice and delivery details of an entity purchase order and exposes them as a child
 * view model. It also decides whether the section is shown. The caller supplies the cancellation
 * token and the order's stage. The section is visible only when that stage matches the key of the
 * Delivered stage.
 */
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using RequestModel = EvraTo.Framework.Common.Model.Purchasing.GetEntityPOInvoiceDeliveryDetailRequest;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityOrderFreightDetailsViewModel : BaseViewModel
    {
        #region private variables

        private bool _isVisible;
        private EntityPOInvoiceDeliveryDetailViewModel _details;
        #endregion


        #region Public Properties
        public bool IsVisible { get { return _isVisible; } set { Set(() => IsVisible, ref _isVisible, value); } }
        public EntityPOInvoiceDeliveryDetailViewModel Details { get { return _details; } set { Set(() => Details, ref _details, value); } }

        #endregion

        public EntityOrderFreightDetailsViewModel(INavigationContext context) : base(context) { }

        /// <summary>
        /// stageId is not used for the fetch; it only controls IsVisible. A cancelled fetch is
        /// swallowed, and the busy count is lowered in every case.
        /// </summary>
        public async Task RefreshAsync(string accountingCompanyId, string orderNumber,string stageId, System.Threading.CancellationToken token)
        {
            EntityPOInvoiceDeliveryDetail entity = null;
            AddIsBusy();
            try
            {
                entity = await this.VMService.DataService.PurchasingDataserviceAPI.GetEntityPOInvoiceDeliveryDetail(new RequestModel()
                {
                    AccountingCompanyId = accountingCompanyId,
                    OrderNumber = orderNumber
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null result leaves the Details from any earlier refresh in place instead of
            // clearing them.
            if (entity != null)
            {
                Details = new EntityPOInvoiceDeliveryDetailViewModel(entity, NavigationContext);
            }
            // Visibility is set whatever the fetch returned. For example, a stage of Delivered
            // shows the section even if no details were loaded.
            IsVisible = stageId == EnumsHelper.GetKeyValue(EntityPurchaseOrderStage.Delivered);
        }
    }
}
