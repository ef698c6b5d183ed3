/*
 * Loads service details for job orders. Refresh first sets IsServiceOrder from the order type key.
 * Only for a service order with a non-blank company id and order number does it make two
 * data-service calls in sequence: the component lookup, then the service header lookup, whose
 * request needs the component's EppId. The component name is published after the busy state is
 * released.
 */
using System.Threading;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityPOSummaryServiceDetailWrapper : BaseViewModel
    {
        #region Fields
        bool _isServiceOrder;

        string _orderComponentName;

        EntityServiceRequest _serviceLineDetail;

        #endregion Fields

        #region Properties
        public bool IsServiceOrder
        {
            get { return _isServiceOrder; }
            set { this.Set(() => IsServiceOrder, ref _isServiceOrder, value); }
        }

        public string OrderComponentName
        {
            get { return _orderComponentName; }
            set { this.Set(() => OrderComponentName, ref _orderComponentName, value); }
        }

        public EntityServiceRequest ServiceLineDetail
        {
            get { return _serviceLineDetail; }
            set { this.Set(() => ServiceLineDetail, ref _serviceLineDetail, value); }
        }

        #endregion Properties

        #region Constructors
        public EntityPOSummaryServiceDetailWrapper(INavigationContext context) : base(context)
        {
            // In design mode, Refresh runs with sample job-order arguments; the task is not
            // awaited.
            if (base.IsInDesignMode)
            {
                var t = this.Refresh("1001", "1111"
                    , EnumsHelper.GetKeyValue(EntityPurchaseOrderType.JobOrder)
                    , CreateCurrentCancelationToken());
            }
        }
        #endregion Constructors

        #region Interface
        /// <summary>
        /// For anything other than a job order, or with a blank id, nothing is fetched and
        /// ServiceLineDetail and OrderComponentName keep their previous values.
        /// </summary>
        public async Task Refresh(string coyId, string orderNo, string patIdOrderType, CancellationToken token)
        {
            this.IsServiceOrder = (patIdOrderType == EnumsHelper.GetKeyValue(EntityPurchaseOrderType.JobOrder));

            if (IsServiceOrder && !string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo))
            {
                base.AddIsBusy();
                EntityComponentSearchResponse item = null;
                try
                {
                    item = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderComponentDetail(
                        new GetEntityOrderComponentDetailRequest
                        {
                            AccountingCompanyId = coyId,
                            OrderNumber = orderNo
                        }, token);

                    // Must follow the component call, because EppId comes from item and is null
                    // when no component came back.
                    ServiceLineDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityServiceHeaderDetailByCoyIdAndOrderNo(
                        new GetEntityServiceHeaderDetailByCoyIdAndOrderNoRequest
                        {
                            CoyId = coyId,
                            OrderNumber = orderNo,
                            EppId = item?.EppId
                        }, token);
                }
                catch (OperationCanceledException)
                {
                    //No handling needed
                }
                finally
                {
                    // Released in finally, so the busy state clears on success, on cancellation
                    // and when another exception propagates.
                    base.RemoveIsBusy();
                }

                // Set outside the try, so it also runs after a cancellation. It is null if the
                // first call was cancelled, and the component name if only the second call was.
                OrderComponentName = item?.ComponentName;

            }
        }

        #endregion Interface

        #region Clean up

        /// <summary>
        /// Drops the service header reference through the field before base cleanup.
        /// </summary>
        public override void Cleanup()
        {


            if (_serviceLineDetail != null)
            {
                _serviceLineDetail = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup

    }
}
