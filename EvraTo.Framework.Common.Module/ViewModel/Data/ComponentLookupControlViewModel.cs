using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Quick search for a component of a vessel: the typed name is searched page by page through
    /// the vessel service's component search, and the picked component is handed to the owner.
    /// </summary>
    public class ComponentLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<ComponentDetail>>
    {
        private string _vesselId;

        /// <summary>
        /// selectedComponent: the component shown as selected at the start, when it has an id.
        /// </summary>
        public ComponentLookupControlViewModel(INavigationContext context, string vesselId, ComponentDetail selectedComponent, Action<BaseScrollItem<ComponentDetail>> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            _vesselId = vesselId;

            if (selectedComponent != null && !string.IsNullOrWhiteSpace(selectedComponent.ComponentId))
            {
                SelectedItem = new BaseScrollItem<ComponentDetail>(selectedComponent);
            }
        }

        /// <summary>
        /// The vessel whose components are searched.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        private bool _enableSearchByTypeDropdown = true;

        /// <summary>
        /// Whether the lookup offers the drop-down that picks what the search text is matched on.
        /// </summary>
        public bool EnableSearchByTypeDropdown
        {
            get { return _enableSearchByTypeDropdown; }
            set { Set(() => EnableSearchByTypeDropdown, ref _enableSearchByTypeDropdown, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<ComponentDetail>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<ComponentDetail>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var components = await VMService.DataService.VesselServiceCoreAPI.SearchVesselParticularPaged(
                    new CorePagedRequest<SearchComponentRequest>(request, new SearchComponentRequest
                    {
                        ComponentName = searchText,
                        VesselId = VesselId
                    }), token);

                if (components != null && components.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<ComponentDetail>>>(
                        components.Result.Select(x => new BaseScrollItem<ComponentDetail>(x)).ToList(),
                        components.TotalPages,
                        components.TotalRecords,
                        components.PageSize,
                        components.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<ComponentDetail>>>.EmptyResult();
        }
    }
}
