/*
 * Backs an inline vessel lookup. Typed text is written into a shared filter, sent to the accounts
 * service as a quick search, and the returned vessels are wrapped as scroll items in a single
 * page. Lookup opens the full vessel lookup view with that same filter and a callback that sets
 * SelectedItem when the user picks a vessel there. Cleanup releases the filter before the base
 * cleanup runs.
 */
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Budget.ViewModel.Start.Lookups
{
    public class BudgetManagementVesselLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>
    {
        /// <summary>
        /// The owner must assign this filter before typing can return rows, because GetItems
        /// returns an empty result while it is null; Lookup hands this same instance to the full
        /// lookup view.
        /// </summary>
        private BudgetManagementVesselLookupFilterViewModel _searchFilter;
        public BudgetManagementVesselLookupFilterViewModel SearchFilter
        {
            get { return _searchFilter; }
            set { Set(() => SearchFilter, ref _searchFilter, value); }
        }

        public BudgetManagementVesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>> selectedVesselChanged) : base(context, selectedVesselChanged, false)
        {
            base.AllowLookup = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace-only text returns an empty result without calling the service.
            if (string.IsNullOrWhiteSpace(searchText))
                return ScrollResult<List<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>>.EmptyResult();

            if(SearchFilter !=null)
            {
                // The same text goes into both AccountingCompanyId and VesselName, and
                // IsQuickSearch marks the request as a quick search; the full lookup view sets
                // IsQuickSearch back to false for its own searches.
                SearchFilter.AccountingCompanyId = searchText;
                SearchFilter.VesselName = searchText;
                SearchFilter.IsQuickSearch = true;
                try
                {
                    AddIsBusy();
                    var items = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementVesselLookup(SearchFilter.Entity, token);
                    RemoveIsBusy();

                    if (items != null)
                    {
                        // The whole result is one page. For example, 7 vessels give TotalPages 1,
                        // TotalRecords 7 and PageSize 1, and PageNumber keeps its default value.
                        PagedResponse<List<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>> data = new PagedResponse<List<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>>
                        {
                            Result = items.Select(x => new BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>(new BudgetManagementVesselLookupDetailViewModel(x, this.NavigationContext, false))).ToList(),
                            TotalPages = 1,
                            TotalRecords = items.Count,
                            PageSize = 1
                        };
                        return new ScrollResult<List<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException) 
                {
                    // A cancelled request clears the busy flag and falls through to the empty
                    // result below.
                    this.RemoveIsBusy();
                }
            }
            // Also reached when SearchFilter is null or the service returned null.
            return ScrollResult<List<BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>>>.EmptyResult();
        }

        protected override void Lookup()
        {
            if (CanLookup())
            {
                // SelectedItemChanged is passed as the callback, so a vessel chosen in the full
                // view becomes this control's SelectedItem.
                VMService.ModuleNavigationService.Budget.NavigateBudgetManagementVesselLookupView(this.NavigationContext, SelectedItemChanged, this.SearchFilter);
            }
        }

        private void SelectedItemChanged(object selectedVessel)
        {
            // A null value or a value of another type leaves SelectedItem unchanged.
            BaseScrollItem<BudgetManagementVesselLookupDetailViewModel> item = selectedVessel as BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>;
            if (item != null)
            {
                this.SelectedItem = item;
            }
        }

        public override void Cleanup()
        {
            // The filter is cleaned up and released before base.Cleanup runs.
            if (this.SearchFilter != null)
            {
                this.SearchFilter.Cleanup();
                this.SearchFilter = null;
            }
            base.Cleanup();
        }
    }

}
