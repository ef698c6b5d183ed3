/*
 * Feeds a lookup control with the services of one vessel whose name matches the typed text. When
 * the base lookup requests a page, GetItems asks the vessel service for that page, filtered by
 * vessel id and service name. It wraps each service in a part search view model and returns the
 * list with the reply's paging counts. Blank text, a cancelled call or a reply without results
 * produce an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a service of a vessel: the typed text is searched page by page through
    /// the vessel service's services of the vessel.
    /// </summary>
    public class VesselServiceControlLookupViewModel : BaseLookupViewModel<PartSearchResponseViewModel>
    {
        /// <summary>
        /// Set at construction and replaceable through VesselId; each search reads the current
        /// value.
        /// </summary>
        private string _vesselId;

        public VesselServiceControlLookupViewModel(INavigationContext context, string vesselId, Action<PartSearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// The vessel whose services are searched.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        protected override async Task<ScrollResult<List<PartSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Whitespace-only text counts as blank, so no request is sent.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<PartSearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // The lookup's paging request is passed along with the vessel id and the text,
                // which becomes ServiceName.
                var services = await VMService.DataService.VesselServiceCoreAPI.GetServicesByVesselPaged(
                    new CorePagedRequest<GetServicesByVesselPagedRequest>(request, new GetServicesByVesselPagedRequest { VesselId = VesselId, ServiceName = searchText }), token);

                if (services != null && services.Result != null)
                {
                    // Paging counts come from the reply. Each service is wrapped with the shared
                    // navigation context.
                    return new ScrollResult<List<PartSearchResponseViewModel>>(
                        services.Result.Select(x => new PartSearchResponseViewModel(x, NavigationContext, false)).ToList(),
                        services.TotalPages, services.TotalRecords, services.PageSize, services.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on every path out of the try, so the AddIsBusy above is always undone.
                RemoveIsBusy();
            }

            // Reached after a cancellation or when the reply or its Result is null. Other
            // exceptions propagate.
            return ScrollResult<List<PartSearchResponseViewModel>>.EmptyResult();
        }
    }
}
