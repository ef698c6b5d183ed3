/*
 * Loads the component lines of one purchase order into child view models and then adds part
 * details to each line through a second service call. Refresh stores the status and resets the
 * busy state. It requests the summary components only when the company id and order number are
 * non-blank and IsVisible holds. It wraps each returned record and then passes the resulting Items
 * to getComponentDetails. That method collects the component ids, fetches the matching details and
 * copies PtrDetails onto each line whose id matches. Cleanup cleans up every child line and drops
 * both lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.PMSComponent;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    /// <summary>
    /// View model for Purchase Order Components
    /// </summary>
    public class SummaryPurchaseOrderComponentsViewModel : BaseViewModel
    {
        /// <summary>
        /// IsVisible reads this field, and a null status counts as visible, so only a Cancelled
        /// order hides the tab.
        /// </summary>
        private PurchaseOrderStatus? _status;
        /// <summary>
        /// details of the purchase order component items
        /// </summary>
        private List<SummaryPurchaseOrderComponentViewModel> _items;

        /// <summary>
        /// details of the purchase order component items
        /// </summary>
        private List<ComponentDetails> _parttDetails;
        public List<SummaryPurchaseOrderComponentViewModel> Items
        {
            get { return _items; }
            set { Set(() => this.Items, ref _items, value); }
        }

        /// <summary>
        /// Shows the user the correct tab attached to the view model
        /// </summary>
        public bool IsVisible => !_status.HasValue || _status.Value != PurchaseOrderStatus.Cancelled;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="context"></param>
        public SummaryPurchaseOrderComponentsViewModel(INavigationContext context) : base(context)
        {
            // In design mode a sample order is loaded so the designer has data to show; the
            // returned task is only kept in a local.
            if (IsInDesignMode)
            {
                var designRefreshTask = Refresh(
                    "1001",
                    "1111",
                    PurchaseOrderStatus.Ordered,
                    false,
                    CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// refresh data of the specified records
        /// </summary>
        /// <returns></returns>
        public async Task Refresh(string coyId, string orderNo, PurchaseOrderStatus? status, bool showMarketPlaceIcon, CancellationToken token)
        {
            AddIsBusy();

            // Stored before the check below because IsVisible reads _status, so the new status
            // decides whether the fetch happens.
            _status = status;

            List<DataServices.Shared.Contracts.Purchasing.SummaryPurchaseOrderComponent> result = null;
            // For example, a Cancelled status or a blank order number takes the else branch and
            // clears Items.
            if (!String.IsNullOrWhiteSpace(coyId) && !String.IsNullOrWhiteSpace(orderNo) && IsVisible)
            {
                DataServices.Shared.Contracts.Purchasing.SummaryPurchOrderCompReq request = new DataServices.Shared.Contracts.Purchasing.SummaryPurchOrderCompReq
                {
                    CoyId = coyId, OrderNo = orderNo, 
                    ShowMarketPlaceIcon = showMarketPlaceIcon
                };

                result = await VMService.DataService.PurchasingDataserviceAPI.GetSummaryPoComponents(request, token)
                    .WithCatchCancellation();


                // When the result is null or empty, Items is not reassigned and keeps whatever it
                // held before.
                if ((result != null) && result.Any())
                {
                    Items = result.Select(y => new SummaryPurchaseOrderComponentViewModel(y, NavigationContext)).ToList();
                }
            }
            else
            {
                Items = null;
            }
            // Raised after Items is settled because the status stored above may have changed
            // visibility.
            RaisePropertyChanged(() => this.IsVisible);

            // The busy marker is released before the details fetch, which adds and removes its own
            // marker.
            RemoveIsBusy();

            if (Items != null && Items.Any())
            {
                await getComponentDetails(Items, token);
            }
        }

        /// <summary>
        /// Builds the id list in item order, keeping duplicates, and sends it in a single request.
        /// </summary>
        public async Task getComponentDetails(List<SummaryPurchaseOrderComponentViewModel> items, CancellationToken token)
        {
            List<string> PrtIds = new List<string>();
            foreach (var item in items)
            {
                PrtIds.Add(item.ComponentId);
            }

            AddIsBusy();

            try
            {
                // A cancelled request is swallowed here, and _parttDetails then keeps its previous
                // value.
                _parttDetails = await VMService.DataService.ItemsAPI.getComponentDetails(PrtIds, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null result means there is nothing to copy, so the items keep their current
            // details.
            if (_parttDetails == null)
            {
                return;
            }

            foreach (var item in Items)
            {
                if (_parttDetails.Any(x => x.PtrId == item.ComponentId))
                {
                    // When several details share a PtrId, the first one wins; items with no match
                    // are left unchanged.
                    ComponentDetails component = _parttDetails.FirstOrDefault(y => y.PtrId == item.ComponentId);

                    if (component != null)
                    {
                        item.PtrDetails = component.PtrDetails;
                    }
                }
            }

        }

        /// <summary>
        /// releases memory
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up before the list is dropped; the field is cleared directly,
            // so no change notification is raised.
            if(_items != null)
            {
                _items.ForEach(x => x.Cleanup());
                _items = null;
            }

            if (_parttDetails != null)
            {
                _parttDetails.Clear();
                _parttDetails = null;
            }

            base.Cleanup();
        }
    }
}
