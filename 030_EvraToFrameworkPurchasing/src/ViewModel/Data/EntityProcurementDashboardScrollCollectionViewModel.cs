/*
 * Loads pages of purchasing landing-page items for the dashboard entry chosen in SelectedMenuItem.
 * GetItems sends that menu item as the filter of a paged request to the purchasing data service.
 * It turns each returned item into a view model with the navigation context and reports the
 * service's paging totals. Every path through GetItems sets SummaryType to PC_PO and
 * SummaryTypeText to that value's enum description, so the summary label is the same whatever the
 * outcome.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Unlike the other dashboard collections, the items here are the view models themselves, not
    /// scroll items wrapping them.
    /// </summary>
    public class EntityProcurementDashboardScrollCollectionViewModel : BaseScrollCollection<EntityPurchasingLandingPageItemViewModel>
    {
        private UserMenuItem _selectedMenuItem;
        private UserMenuItemType _summaryType;
        private string _summaryTypeText;

        public UserMenuItem SelectedMenuItem
        {
            get => _selectedMenuItem;
            set => Set(() => SelectedMenuItem, ref _selectedMenuItem, value);
        }
        public UserMenuItemType SummaryType { get => _summaryType; set => Set(() => SummaryType, ref _summaryType, value); }
        public string SummaryTypeText { get => _summaryTypeText; set => Set(() => SummaryTypeText, ref _summaryTypeText, value); }

        /// <summary>
        /// The navigation context goes to the base together with false; this collection does not
        /// set AutoPage.
        /// </summary>
        public EntityProcurementDashboardScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {
        }

        protected override async Task<ScrollResult<List<EntityPurchasingLandingPageItemViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<EntityPurchasingLandingPageItem>> response = null;
            // With no selected menu item, no request is made; the summary is still set and an
            // empty result is returned.
            if (SelectedMenuItem != null)
            {
                // The summary is assigned before the awaited call, so it is already in place while
                // the page loads.
                SummaryType = UserMenuItemType.PC_PO;
                SummaryTypeText = EnumsHelper.GetDescription(SummaryType);
                // AddIsBusy pairs with RemoveIsBusy in finally, so the busy count is released on
                // success, on cancellation and on any other exception.
                AddIsBusy();
                try
                {
                    var paged = new CorePagedRequest<UserMenuItem>(request, SelectedMenuItem);
                    response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchasingDashboardDetailPaged(paged, token);
                }
                catch (System.OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves response null and falls to the empty path. An empty
                // Result list still returns a zero-item result carrying the server's paging
                // totals.
                if (response != null && response.Result != null)
                {
                    var purchaseOrders = response.Result.Select(x => new EntityPurchasingLandingPageItemViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<EntityPurchasingLandingPageItemViewModel>>(purchaseOrders, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
                // The same summary is assigned again on the path where no usable response came
                // back.
                SummaryType = UserMenuItemType.PC_PO;
                SummaryTypeText = EnumsHelper.GetDescription(SummaryType);
                return ScrollResult<List<EntityPurchasingLandingPageItemViewModel>>.EmptyResult();
            }
            SummaryType = UserMenuItemType.PC_PO;
            SummaryTypeText = EnumsHelper.GetDescription(SummaryType);
            return ScrollResult<List<EntityPurchasingLandingPageItemViewModel>>.EmptyResult();
        }
        /// <summary>
        /// Clears the backing field directly instead of going through the SelectedMenuItem setter,
        /// then defers to the base; later GetItems calls return empty.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedMenuItem != null)
            {
                _selectedMenuItem = null;
            }
            base.Cleanup();
        }
    }
}
