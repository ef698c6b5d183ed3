/*
 * Pages through the inventory movement history of one item and lets a row open its related order.
 * Each GetItems call fetches a page of movements by the item id, then looks up the accounting
 * company to expose its base currency, and wraps each row in a detail view model.
 * NavigateInvoiceOrderCommand starts NavigateOrderAsync. That method confirms the order exists
 * through an order header lookup before navigating to the procurement item view, and shows an
 * alert when the order is not found.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.MovementHistory
{
    public class InventoryScrollCollectionViewModel : BaseScrollCollection<InventoryMovementHistoryDetailsViewModel>
    {
        /// <summary>
        /// Both ids are fixed at construction and reused for every page request.
        /// </summary>
        private readonly string epiId;
        private readonly string coyId;
        string _currency;
        public InventoryScrollCollectionViewModel(INavigationContext context, string epiId, string coyId) : base(context, true)
        {
            this.epiId = epiId;
            this.coyId = coyId;
        }

        /// <summary>
        /// Set to the company's base currency after each page load. It is empty when the company
        /// lookup returned nothing or did not run.
        /// </summary>
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); }
        }

        RelayCommand<InventoryMovementHistoryDetails> _navigateInvoiceOrderCommand;
        public RelayCommand<InventoryMovementHistoryDetails> NavigateInvoiceOrderCommand
        {
            get
            {
                return _navigateInvoiceOrderCommand ?? (_navigateInvoiceOrderCommand = new RelayCommand<InventoryMovementHistoryDetails>(NavigateInvoiceOrder));
            }
        }
        protected override async Task<ScrollResult<List<InventoryMovementHistoryDetailsViewModel>>> GetItems(PagedRequest requestCriteria, CancellationToken token)
        {
            PagedResponse<List<InventoryMovementHistoryDetails>> result = null;
            AccountingCompanyPreview entity = null;
            // Busy is raised for each page load and removed in finally, even when a call is
            // cancelled or throws.
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetInventoryMovementHistoryByEpiId(new CorePagedRequest<GetInventoryMovementHistoryByEpiIdRequest>(requestCriteria, new GetInventoryMovementHistoryByEpiIdRequest
                {
                    EpiId = epiId
                }), token);


                // The company lookup runs after the history call and is repeated for every page.
                // If the history request is cancelled, this lookup is skipped and the currency
                // becomes empty.
                entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = coyId, IsCalledFromAP = false }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                #region Remove Busy
                RemoveIsBusy();
                #endregion
            }

            // Currency is updated before the result check, so it is refreshed even when the page
            // has no rows.
            Currency = entity != null ? entity.BaseCurrency : string.Empty;

            // A null or empty page becomes the empty result rather than a zero-row page.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new InventoryMovementHistoryDetailsViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<InventoryMovementHistoryDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<InventoryMovementHistoryDetailsViewModel>>.EmptyResult();

        }
        /// <summary>
        /// The task is deliberately not awaited, so the command returns at once; NavigateOrderAsync
        /// catches a failed lookup itself.
        /// </summary>
        private void NavigateInvoiceOrder(InventoryMovementHistoryDetails selectedPurchaseOrderDetails)
        {

            Task navigateTask = NavigateOrderAsync(selectedPurchaseOrderDetails);

        }

        private async Task NavigateOrderAsync(InventoryMovementHistoryDetails selectedPurchaseOrderDetails)
        {
            #region Add busy
            AddIsBusy();
            #endregion 

            #region Cancel Token
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            #endregion

            EntityOrderHeaderDetail order = null;
            if (selectedPurchaseOrderDetails != null)
            {

                // The lookup needs both the company id and the order number. If either is blank,
                // no call is made, order stays null and the user sees the not-found alert.
                if (!string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.COY_ID) && !string.IsNullOrWhiteSpace(selectedPurchaseOrderDetails.ORD_OrderNo))
                {
                    try
                    {
                        // Any failure, cancellation included, is caught and leaves order null,
                        // which also ends in the not-found alert.
                        order = await VMService.DataService.PurchasingDataserviceAPI.
                            GetEntityOrderHeaderDetail(new GetEntityOrderHeaderDetailRequest()
                            {
                                AccountingCompanyId = selectedPurchaseOrderDetails.COY_ID,
                                OrderNumber = selectedPurchaseOrderDetails.ORD_OrderNo
                            }, cancelToken);
                    }
                    catch (Exception)
                    {
                    }
                }

                if (order != null)
                {
                    // The lookup result serves only as an existence check; navigation uses the
                    // order number and company id from the clicked row.
                    VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(selectedPurchaseOrderDetails.ORD_OrderNo, selectedPurchaseOrderDetails.COY_ID);
                }
                else
                {
                    VMService.DialogService.Alert("Order not found.");
                }
            }

            #region Remove busy
            // Busy is removed after either outcome. It is also removed when the row is null, which
            // skips both the lookup and the alert.
            RemoveIsBusy();
            #endregion
        }

        public override void Cleanup()
        {
            // With the cached command released, a later read of the property would create a fresh
            // one.
            _navigateInvoiceOrderCommand = null;
            base.Cleanup();
        }

    }
}
