/*
 * Side panel that shows the progress tracker of an entity order selected in a preview. The base
 * details class passes the selected EntityOrderPreviewViewModel to Refresh and calls Reset. This
 * class forwards the entity to a single PurchaseOrderProgressDetailResponseViewModel, which loads
 * and holds the track list. Cleanup disposes that tracker.
 */
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.Model;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Summary
{
    public class EntityOrderTrackerSideDetailsViewModel : BaseDetailsViewModel<EntityOrderPreviewViewModel>
    {
        private PurchaseOrderProgressDetailResponseViewModel _orderTracker;
        public PurchaseOrderProgressDetailResponseViewModel OrderTracker { get { return _orderTracker; } set { Set(() => OrderTracker, ref _orderTracker, value); } }

        /// <summary>
        /// _orderTracker is still null at this point, so this constructor always creates the
        /// tracker.
        /// </summary>
        public EntityOrderTrackerSideDetailsViewModel(INavigationContext navigationContext,bool isVisible) : base(navigationContext)
        {
            IsVisible = isVisible;
            if (_orderTracker == null)
            {
                OrderTracker = new PurchaseOrderProgressDetailResponseViewModel(navigationContext);
            }
        }
        /// <summary>
        /// This constructor uses a design-time context and creates no tracker, so OrderTracker
        /// stays null.
        /// </summary>
        public EntityOrderTrackerSideDetailsViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        protected override void Reset()
        {
            // The list is emptied only when it has items. Each item is cleaned up before Clear
            // removes them all.
            if (_orderTracker != null && _orderTracker.OrderTrackList != null && _orderTracker.OrderTrackList.Any())
            {
                _orderTracker.OrderTrackList.CleanupItems();
                _orderTracker.OrderTrackList.Clear();
            }
        }
        protected override async Task Refresh(EntityOrderPreviewViewModel entity, System.Threading.CancellationToken token)
        {
            // An entity without an accounting company id or order number is ignored, and the
            // tracker keeps whatever it last showed.
            if (entity != null && !string.IsNullOrWhiteSpace(entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(entity.OrderNumber))
            {
                await OrderTracker.Refresh(entity, token);
            }
        }

        public override void Cleanup()
        {
            if (_orderTracker != null)
            {
                _orderTracker.Cleanup();
                // Nulling the field after cleanup means any later Refresh would find no tracker.
                _orderTracker = null;
            }
            base.Cleanup();
        }
    }
}
