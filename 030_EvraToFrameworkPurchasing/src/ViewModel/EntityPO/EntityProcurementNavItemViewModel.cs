/*
 * Shows the detail of a single purchase order, keyed by a CompositeId whose Id1 is the order
 * number and whose Id2 is the accounting company id. RefreshDetail accepts that key in three
 * shapes: a dictionary carrying "CompositeId", a bare CompositeId, or a JSON string with either a
 * CoyId/OrderNo or an AccountingCompanyId/OrderNumber pair. Each shape fetches the order through
 * GetOrderDetailAsync, hands the result to the base detail and broadcasts a SelectionMessage
 * scoped to this navigation context. Order-change messages for the same key trigger a refetch, and
 * Cleanup unregisters them.
 */
using GalaSoft.MvvmLight.Messaging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.NavigationDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    public class EntityProcurementNavItemViewModel : NavigationDetailViewModel
    {
        /// <summary>
        /// Last order key shown; the change handlers compare incoming orders against it.
        /// </summary>
        CompositeId _parameter;
        public EntityProcurementNavItemViewModel()
            : base("Order", "A specific order", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("PurchasingGeometry"))
        {
            if (IsInDesignMode)
            {
                // In design mode, a sample order id is loaded so the designer has content.
                this.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), false), "1");
            }

            // Two overloads are registered, and the messenger routes by message type: one for
            // header details, one for previews.
            Messenger.Default.Register<EntityChangedMessage<EntityOrderHeaderDetail>>(this, PurchaseOrderChanged);
            Messenger.Default.Register<EntityChangedMessage<EntityOrderPreview>>(this, PurchaseOrderChanged);
        }

        private void PurchaseOrderChanged(EntityChangedMessage<EntityOrderHeaderDetail> order)
        {
            // A refresh happens only on an exact match, e.g. a key of Id1 "PO100" and Id2 "C1"
            // reacts only to order PO100 of company C1.
            if (order != null && order.Entity != null && _parameter != null && _parameter.Id1 == order.Entity.OrderNumber && _parameter.Id2 == order.Entity.AccountingCompanyId)
            {
                RefreshDetail(_parameter);
            }
        }

        private void PurchaseOrderChanged(EntityChangedMessage<EntityOrderPreview> order)
        {
            if (order != null && order.Entity != null && _parameter != null && _parameter.Id1 == order.Entity.OrderNumber && _parameter.Id2 == order.Entity.AccountingCompanyId)
            {
                RefreshDetail(_parameter);
            }
        }

        /// <summary>
        /// Being async void, callers cannot await this; the detail and the selection message arrive
        /// after the fetch completes.
        /// </summary>
        protected async override void RefreshDetail(object parameter)
        {
            var prKey = parameter as Dictionary<string, object>;
            if (prKey != null)
            {
                // The dictionary must contain "CompositeId" holding a CompositeId; otherwise the
                // indexer or the cast throws.
                _parameter = (CompositeId)prKey["CompositeId"];

                EntityOrderPreviewViewModel result = await GetOrderDetailAsync(_parameter);
                // Only the key's presence is tested. The title puts the company first, e.g. Id2
                // "C1" and Id1 "PO100" give "Order C1 - PO100".
                if (prKey.ContainsKey("IsAttachmentsTabSelected"))
                {
                    this.Title = string.Format("Order {0} - {1}", _parameter.Id2, _parameter.Id1);
                }
                // The result is null when the fetch was cancelled or found nothing, and the base
                // is still given that null.
                base.RefreshDetail(result);
                Messenger.Default.Send(new SelectionMessage<EntityOrderPreviewViewModel>(result, this.NavigationContext.ID));


                //if Supplier id also passed, set it to supplier tab list
                if (prKey.ContainsKey("SupplierId"))
                {
                    // Runs after base.RefreshDetail, so Detail already holds the tab collection
                    // built by CreateDetail.
                    if (!string.IsNullOrWhiteSpace((string)prKey["SupplierId"]))
                    {
                        if ((EntityProcurementStartItemViewModel)this.Detail != null && ((EntityProcurementStartItemViewModel)this.Detail).Items != null)
                        {
                            // Picks the first tab whose exact runtime type is the supplier tab;
                            // derived types are not matched.
                            var supplierTab = (EntityOrderSuppliersTabViewModel)((TabCollectionViewModel)((EntityProcurementStartItemViewModel)this.Detail).Items).Where(x => x.GetType() == typeof(EntityOrderSuppliersTabViewModel)).FirstOrDefault();
                            if (supplierTab != null && supplierTab.SupplierOrders != null)
                            {
                                // The supplier tab is brought to front and its selected supplier id
                                // is preset.
                                supplierTab.IsSelected = true;
                                supplierTab.SupplierOrders.SelectedSupplierId = (string)prKey["SupplierId"];
                            }
                        }
                    }
                }
            }
            else if (parameter is CompositeId)
            {
                // The title is set before the fetch, so it shows even if the fetch returns
                // nothing.
                this.Title = string.Format("Order {0} - {1}", ((EvraTo.Framework.Common.Model.CompositeId)parameter).Id2, ((EvraTo.Framework.Common.Model.CompositeId)parameter).Id1);
                _parameter = (CompositeId)parameter;
                EntityOrderPreviewViewModel result = await GetOrderDetailAsync(parameter);
                base.RefreshDetail(result);
                Messenger.Default.Send(new SelectionMessage<EntityOrderPreviewViewModel>(result, this.NavigationContext.ID));
            }
            else if (!string.IsNullOrWhiteSpace(Convert.ToString(parameter)))
            {
                // Strings that are not a JSON object of this kind, or that hold neither key pair,
                // leave the view unchanged.
                Dictionary<string, object> param = JsonConvert.DeserializeObject<Dictionary<string, object>>(Convert.ToString(parameter));
                if (param != null)
                {
                    // If both pairs are present, the CoyId/OrderNo pair wins. For example,
                    // {"CoyId":"C1","OrderNo":"PO100"} becomes CompositeId("PO100","C1").
                    if (param.ContainsKey("CoyId") && param.ContainsKey("OrderNo"))
                    {
                        this.Title = string.Format("Order {0} - {1}", param["CoyId"].ToString(), param["OrderNo"].ToString());
                        _parameter = new CompositeId(param["OrderNo"].ToString(), param["CoyId"].ToString());
                        EntityOrderPreviewViewModel result = await GetOrderDetailAsync(_parameter);
                        base.RefreshDetail(result);
                        Messenger.Default.Send(new SelectionMessage<EntityOrderPreviewViewModel>(result, this.NavigationContext.ID));
                    }
                    else if (param.ContainsKey("AccountingCompanyId") && param.ContainsKey("OrderNumber"))
                    {
                        this.Title = string.Format("Order {0} - {1}", param["AccountingCompanyId"].ToString(), param["OrderNumber"].ToString());
                        _parameter = new CompositeId(param["OrderNumber"].ToString(), param["AccountingCompanyId"].ToString());
                        EntityOrderPreviewViewModel result = await GetOrderDetailAsync(_parameter);
                        base.RefreshDetail(result);
                        Messenger.Default.Send(new SelectionMessage<EntityOrderPreviewViewModel>(result, this.NavigationContext.ID));
                    }
                }
            }
        }

        private async Task<EntityOrderPreviewViewModel> GetOrderDetailAsync(object paramter)
        {
            EntityOrderPreview result = null;

            var prKey = (CompositeId)paramter;
            // Busy is added before the try and removed in finally, so the busy count stays
            // balanced even when the call throws.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // The key is mapped back to the request: Id2 becomes the company, Id1 the order
                // number.
                result = await  VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderByAccountingIdAndOrderNumber(new GetEntityOrderByAccountingIdAndOrderNumberRequest { AccountingCompanyId = prKey.Id2, OrderNumber = prKey.Id1 }, token);

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            return result != null ? new EntityOrderPreviewViewModel(result, this.NavigationContext) : null;
        }

        /// <summary>
        /// RefreshDetail's supplier-tab code casts Detail to this type, so both must change
        /// together.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new EntityProcurementStartItemViewModel(this.NavigationContext);
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<EntityOrderHeaderDetail>>(this, PurchaseOrderChanged);
            Messenger.Default.Unregister<EntityChangedMessage<EntityOrderPreview>>(this, PurchaseOrderChanged);
            // Clearing the key makes any late change message fail the match instead of triggering
            // a refresh.
            _parameter = null;
            base.Cleanup();
        }
    }
}
