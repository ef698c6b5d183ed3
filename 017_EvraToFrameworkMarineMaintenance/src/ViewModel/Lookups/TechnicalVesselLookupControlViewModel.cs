/*
 * Pages through the maintainer service's technical vessel list with the typed text. Each vessel is
 * wrapped in a detail view model and then in a scroll item. The second constructor preselects a
 * vessel. GetVesselId reads the selection and ClearSelectedItem resets it. A cancelled search, or
 * a null response, gives an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Vessel lookup of the primary charter screens: searches the technical vessel list by name,
    /// page by page; may start on a vessel already chosen.
    /// </summary>
    public class TechnicalVesselLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<TechnicalVesselListDetailViewModel>>
    {
        public TechnicalVesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<TechnicalVesselListDetailViewModel>> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        /// <summary>
        /// This chains to the first constructor, so the base setup finishes before the preselected
        /// vessel is assigned.
        /// </summary>
        public TechnicalVesselLookupControlViewModel(INavigationContext context, BaseScrollItem<TechnicalVesselListDetailViewModel> selectedVessel, Action<BaseScrollItem<TechnicalVesselListDetailViewModel>> selectedItemChanged)
            : this(context, selectedItemChanged)
        {
            // A null selectedVessel leaves the lookup with nothing selected, so GetVesselId
            // returns null.
            SelectedItem = selectedVessel;
        }

        /// <summary>
        /// The chosen vessel's id, or null when none is chosen.
        /// </summary>
        public string GetVesselId() => SelectedItem?.Entity?.VesselId;

        /// <summary>
        /// This goes through the SelectedItem property, so GetVesselId returns null afterwards.
        /// </summary>
        public void ClearSelectedItem() => SelectedItem = null;

        protected override async Task<ScrollResult<List<BaseScrollItem<TechnicalVesselListDetailViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                AddIsBusy();
                // Only searchText and the paging request change between calls. The null and true
                // arguments are the same every time.
                var response = await VMService.DataService.MaintainerService.GetTechnicalVesselListPaged(searchText, null, true, request, token);
                // The null-conditional check covers both a null response and a null result list,
                // and either one falls through to the empty page.
                if (response?.Result != null)
                {
                    // Each item gets this lookup's NavigationContext, so the wrapped vessels share
                    // the lookup's context.
                    var items = response.Result.Select(x => new BaseScrollItem<TechnicalVesselListDetailViewModel>(new TechnicalVesselListDetailViewModel(x, NavigationContext))).ToList();
                    return new ScrollResult<List<BaseScrollItem<TechnicalVesselListDetailViewModel>>>(items, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This balances AddIsBusy whether the call completes, is cancelled or throws.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<TechnicalVesselListDetailViewModel>>>.EmptyResult();
        }
    }
}
