/*
 * Holds the delivery detail shown in an order summary's delivery section and reloads it on
 * request. Refresh records the status it is given, clears the detail when either the accounting
 * company or the order number is blank, and otherwise fetches the detail for that pair from the
 * purchasing data service. The busy indicator stays raised for the length of the call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The delivery section of an order's summary: the order's summary delivery detail.
    /// </summary>
    public class SummaryPurchaseOrderDeliveryViewModel : BaseViewModel
    {
        #region Fields

        /// <summary>
        /// Backing field of DeliveryDetail; it is null until a refresh succeeds, and again after a
        /// refresh with blank identifiers.
        /// </summary>
        private PurchaseOrderSummaryDeliveryDetail _deliveryDetail;

        /// <summary>
        /// The order's status as last refreshed.
        /// </summary>
        protected PurchaseOrderStatus? _orderStatus;

        /// <summary>
        /// The statuses in which the delivery of an order can still change.
        /// </summary>
        protected List<PurchaseOrderStatus> _expectedStatusList = new List<PurchaseOrderStatus>
        {
            PurchaseOrderStatus.Ordered,
            PurchaseOrderStatus.Issued,
            PurchaseOrderStatus.Resubmitted,
            PurchaseOrderStatus.PartReceived
        };

        #endregion

        #region Properties

        public PurchaseOrderSummaryDeliveryDetail DeliveryDetail
        {
            get { return _deliveryDetail; }
            set { Set(() => DeliveryDetail, ref _deliveryDetail, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The context goes unchanged to the base view model; no detail is loaded until Refresh is
        /// called.
        /// </summary>
        public SummaryPurchaseOrderDeliveryViewModel(INavigationContext context) : base(context)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads the order's summary delivery detail; a cancelled request leaves it unchanged.
        /// </summary>
        public virtual async Task Refresh(string accountingCompanyId, string orderNumber, PurchaseOrderStatus? status, PurchaseOrderStage orderStage, CancellationToken token)
        {
            // The status is stored before the input check, so even a refresh with blank
            // identifiers updates _orderStatus.
            _orderStatus = status;
            if (string.IsNullOrWhiteSpace(accountingCompanyId) || string.IsNullOrWhiteSpace(orderNumber))
            {
                // Blank or whitespace identifiers leave nothing to show, so no service call is
                // made and the busy indicator is not touched.
                DeliveryDetail = null;
                return;
            }

            // Raised before the try, so it is always paired with the RemoveIsBusy in the finally
            // block below.
            AddIsBusy();
            try
            {
                // Only the accounting company and order number go into the request. A cancelled
                // call throws OperationCanceledException, which is swallowed, so DeliveryDetail
                // keeps its previous value. Any other exception still leaves the method.
                DeliveryDetail = await VMService.DataService.PurchasingDataserviceAPI.GetPOSummaryDeliveryDetail(
                    new GetPOSummaryDeliveryDetail { AccountingCompanyId = accountingCompanyId, OrderNumber = orderNumber }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, cancellation and failure alike, so each AddIsBusy of this
                // method is matched by exactly one RemoveIsBusy.
                RemoveIsBusy();
            }
        }

        #endregion
    }
}
