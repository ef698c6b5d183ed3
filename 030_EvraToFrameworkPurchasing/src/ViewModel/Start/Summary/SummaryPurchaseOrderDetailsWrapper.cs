/*
 * Loads the header details of one purchase order into a child view model and derives two display
 * flags from the status and from those details. Refresh stores the status and raises
 * AreLinesVisible. It fetches the details when the company id and order number are non-blank. It
 * then sets IsMDWarningVisible when the order is hazardous and no material declaration has been
 * received. The busy marker is added first and removed in a finally block, so it is released even
 * when the fetch throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    /// <summary>
    /// Wrapper view model for the summary purchase order details
    /// </summary>
    public class SummaryPurchaseOrderDetailsWrapper : BaseViewModel
    {
        /// <summary>
        /// A null status counts as showing lines; only Cancelled hides them.
        /// </summary>
        private PurchaseOrderStatus? _status;
        private SummaryPurchaseOrderDetailsViewModel _details;
        /// <summary>
        /// Refresh writes this backing field directly and then raises the change itself.
        /// </summary>
        private bool _isMDWarningVisible;

        /// <summary>
        /// Shows if the Order is found.
        /// </summary>
        public bool AreLinesVisible => !_status.HasValue || _status.Value != PurchaseOrderStatus.Cancelled;

        /// <summary>
        /// Details under the current context
        /// </summary>
        public SummaryPurchaseOrderDetailsViewModel Details
        {
            get { return _details; }
            set { Set(() => this.Details, ref _details, value); }
        }


        /// <summary>
        /// Shows whether the missing material declaration warning is visible
        /// </summary>
        public bool IsMDWarningVisible
        {
            get { return _isMDWarningVisible; }
            set { Set(() => this.IsMDWarningVisible, ref _isMDWarningVisible, value); }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="context"></param>
        public SummaryPurchaseOrderDetailsWrapper(INavigationContext context) : base(context)
        {
            // In design mode a sample order is loaded so the designer has data; the task is not
            // awaited.
            if (IsInDesignMode)
            {
                var designRefreshTask = Refresh(
                    "1001",
                    "1111",
                    PurchaseOrderStatus.Ordered,
                    CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// refresh data of the specified records
        /// </summary>
        /// <returns></returns>
        public async Task Refresh(string coyId, string orderNo, PurchaseOrderStatus? status, CancellationToken token)
        {
            AddIsBusy();
            try
            {

            _status = status;
            // Raised before the await, so the view reflects the new status while the fetch is
            // still pending.
            RaisePropertyChanged(() => this.AreLinesVisible);
            if (!string.IsNullOrWhiteSpace(coyId) && !string.IsNullOrWhiteSpace(orderNo))
            {
                DataServices.Shared.Contracts.Purchasing.SummaryPurchaseOrderDetails entity = null;
                try
                {
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoDetails(
                            new GetSummaryPoDetailsRequest
                            {
                                AccountingCompanyId = coyId, 
                                OrderNumber = orderNo
                            }, token);
                }
                catch (OperationCanceledException)
                {
                }
                // A cancelled fetch leaves entity null, but a view model is still built from it,
                // so Details is non-null whenever both ids are given.
                Details = new SummaryPurchaseOrderDetailsViewModel(entity, NavigationContext);
            }
            else
            {
                Details = null;
            }


            // Reset first so that blank ids clear a warning left by an earlier refresh.
            _isMDWarningVisible = false;
            if (Details != null)
            {
                // For example, a hazardous order with no declaration received gives true, while a
                // declaration received gives false.
                _isMDWarningVisible = !Details.HasMaterialDeclarationReceived && Details.IsHazardousOrder;
            }

            // Needed because the field was set directly above, bypassing Set and its notification.
            RaisePropertyChanged(() => this.IsMDWarningVisible);
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// releases memory
        /// </summary>
        public override void Cleanup()
        {
            // Cleared through the property so that bound views see the change.
            if (Details != null)
            {
                Details = null;
            }

            base.Cleanup();
        }
    }
}
