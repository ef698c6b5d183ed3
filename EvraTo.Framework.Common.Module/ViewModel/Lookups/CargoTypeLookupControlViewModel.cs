/*
 * Searches a vessel's cargo types by typed text. GetItems sends VesselId and the text in one paged
 * request to the vessel core service, then wraps each returned lookup for the scroll list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a cargo type of a vessel: the typed name is searched page by page
    /// through the vessel service's cargo types.
    /// </summary>
    public class CargoTypeLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        public CargoTypeLookupControlViewModel(INavigationContext context, string vesselId = null, Action<BaseScrollItem<Lookup>> selectedItemChanged = null)
            : base(context, selectedItemChanged)
        {
            // VesselId can still be set after construction; each search reads its current value
            // and sends null as it is.
            VesselId = vesselId;
        }

        /// <summary>
        /// The vessel whose cargo types are searched.
        /// </summary>
        public string VesselId { get; set; }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // There is no blank-text check here, so empty or whitespace text is also sent to the
            // service.
            try
            {
                AddIsBusy();
                var cargoTypes = await VMService.DataService.VesselServiceCoreAPI.GetCargoTypesForVesselPaged(
                    new CorePagedRequest<GetCargoTypesForVesselPagedRequest>(request, new GetCargoTypesForVesselPagedRequest
                    {
                        VesId = VesselId,
                        SearchText = searchText
                    }), token);

                // A null response or a null Result gives the empty result at the end.
                if (cargoTypes != null && cargoTypes.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<Lookup>>>(
                        cargoTypes.Result.Select(x => new BaseScrollItem<Lookup>(x)).ToList(),
                        cargoTypes.TotalPages,
                        cargoTypes.TotalRecords,
                        cargoTypes.PageSize,
                        cargoTypes.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // This runs on success, cancellation or error, so the busy mark added above is
                // always removed.
                RemoveIsBusy();
            }

            // Reached after cancellation or an empty response; exceptions other than cancellation
            // propagate.
            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }
    }
}
