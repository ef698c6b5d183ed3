/*
 * Looks up active makers matching the typed text, page by page, through the planned maintenance
 * service's SearchMakerPaged. The owner may narrow the search with SystemAreaId before or between
 * searches, because GetItems reads the property each time it builds a request. Every returned
 * lookup is wrapped in a scroll item together with the paging figures of the response. Blank text,
 * cancellation or an empty response give an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a maker: the typed text is searched page by page through the planned
    /// maintenance service, and the picked maker is handed to the owner.
    /// </summary>
    public class MakerLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        private string _systemAreaId;

        /// <summary>
        /// Chains to the other constructor with a null selection callback and leaves SystemAreaId
        /// unset, so every system area is searched.
        /// </summary>
        public MakerLookupControlViewModel(INavigationContext context)
            : this(context, null)
        {
        }

        public MakerLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<Lookup>> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        /// <summary>
        /// The system area whose makers are searched; all when none.
        /// </summary>
        public string SystemAreaId
        {
            get { return _systemAreaId; }
            set { Set(() => SystemAreaId, ref _systemAreaId, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                // IsActive is fixed to true, so only active makers are asked for; a null
                // SystemAreaId is sent as it is.
                var items = await VMService.DataService.VesselPMSService.SearchMakerPaged(
                    new CorePagedRequest<ComponentAttributeRequest>(request, new ComponentAttributeRequest
                    {
                        SearchText = searchText,
                        SystemAreaId = SystemAreaId,
                        IsActive = true
                    }), token);

                // A response with a null Result is treated like no response and falls through to
                // the empty result.
                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<Lookup>>>(
                        items.Result.Select(x => new BaseScrollItem<Lookup>(x)).ToList(),
                        items.TotalPages,
                        items.TotalRecords,
                        items.PageSize,
                        items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Paired with AddIsBusy on every exit from the try, including a swallowed
                // cancellation.
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }
    }
}
