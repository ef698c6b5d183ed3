/*
 * Loads and holds freight cargo details for a purchase order summary, shown only while the order
 * status is Pending. Refresh stores the status and announces IsVisible. When both identifiers are
 * non-blank and the panel is visible, it fetches the data from the purchasing data service and
 * wraps it in Details; otherwise it clears Details. The busy counter is raised at the start of
 * Refresh and lowered at its end.
 */
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderCargoDetailsViewModel : BaseViewModel
    {
        #region Properties
        private PurchaseOrderStatus? _status;
        public bool IsVisible
        {
            get
            {
                // Derived from the stored status and not notified on its own; Refresh raises this
                // change after it updates _status.
                return _status != null && _status == PurchaseOrderStatus.Pending;
            }
        }

        private SummaryPurchaseOrderFreightCargoViewModel _detail;
        public SummaryPurchaseOrderFreightCargoViewModel Details
        {
            get { return _detail; }
            set
            {
                Set(() => Details, ref _detail, value);
            }
        }
        #endregion Properties

        #region Constructor
        public SummaryPurchaseOrderCargoDetailsViewModel(INavigationContext context) : base(context)
        {
            if (IsInDesignMode)
            {
                // Design-time only: loads with sample identifiers and status None, which leaves
                // IsVisible false, so Details ends up null.
                Task t = Refresh("1001", "11111", PurchaseOrderStatus.None, CreateCurrentCancelationToken());
            }
        }
        #endregion Constructor

        #region Methods
        public async Task Refresh(string coyId, string orderNo, PurchaseOrderStatus? status, CancellationToken token)
        {
            AddIsBusy();

            _status = status;

            // Raised before the check below so bindings hide or show the panel even when no fetch
            // follows.
            RaisePropertyChanged(() => IsVisible);
            if (!String.IsNullOrWhiteSpace(coyId) && !String.IsNullOrWhiteSpace(orderNo) && IsVisible)
            {
                SummaryPurchaseOrderFreightCargo entity = null;
                try
                {
                    entity = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoFreightCargo(new GetSummaryPoFreightCargoRequest() { AccountingCompanyId = coyId, OrderNo = orderNo }, token).WithCatchCancellation();
                }
                catch (OperationCanceledException)
                {
                    //Ignore
                }
                // Also runs after a cancelled fetch, in which case Details is built from a null
                // entity.
                Details = new SummaryPurchaseOrderFreightCargoViewModel(entity, NavigationContext);
            }
            else
            {
                Details = null;
            }
            RemoveIsBusy();
        }
        #endregion Methods

        #region Cleanup

        public override void Cleanup()
        {
            if (Details != null)
            {
                Details = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
