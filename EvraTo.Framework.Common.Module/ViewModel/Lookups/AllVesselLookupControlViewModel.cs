using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search among all vessels (not only the user's) in the crewing pages: the typed name
    /// is searched page by page through the crewing service's vessel lookup.
    /// </summary>
    public class AllVesselLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<VesselDetails>>
    {
        private readonly bool _isFilterTpaVessels;
        private string _searchText;

        /// <summary>
        /// isFilterTpaVessels: third party vessels are left out.
        /// </summary>
        public AllVesselLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselDetails>> selectedVesselChanged, bool isFilterTpaVessels = false)
            : base(context, selectedVesselChanged)
        {
            _isFilterTpaVessels = isFilterTpaVessels;
        }

        /// <summary>
        /// Raised with the typed text each time the search text changes.
        /// </summary>
        public event Action<string> SearchTextChanged
        {
            add { OnCurrentSearchTextChanged += value; }
            remove { OnCurrentSearchTextChanged -= value; }
        }

        /// <summary>
        /// The text shown in the search box.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<VesselDetails>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<VesselDetails>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var vessels = await VMService.DataService.CrewingDataserviceAPI.GetVesselLookupPaged(
                    new CorePagedRequest<VesselSearchItem>(request, new VesselSearchItem { VesName = searchText.Trim(), IsFilterTPAVessels = _isFilterTpaVessels }), token);

                if (vessels != null && vessels.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<VesselDetails>>>(
                        vessels.Result.Select(x => new BaseScrollItem<VesselDetails>(x)).ToList(),
                        vessels.TotalPages,
                        vessels.TotalRecords,
                        vessels.PageSize,
                        vessels.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<VesselDetails>>>.EmptyResult();
        }
    }
}
