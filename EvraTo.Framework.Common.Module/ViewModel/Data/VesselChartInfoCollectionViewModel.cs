using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// The vessels of a fleet with their accounting company and chart (and client chart), paged
    /// through the accounts service's GetVesselChartInfoByFleet. The owner sets
    /// <see cref="FleetId"/> and calls Refresh; without a fleet the list is empty.
    /// </summary>
    public class VesselChartInfoCollectionViewModel : BaseScrollCollection<VesselChartInfoViewModel>
    {
        private string _fleetId;

        public VesselChartInfoCollectionViewModel(INavigationContext context)
            : base(context)
        {
        }

        public VesselChartInfoCollectionViewModel()
        {
        }

        /// <summary>
        /// The fleet whose vessels the next Refresh loads; null for none.
        /// </summary>
        public string FleetId
        {
            get => _fleetId;
            set => Set(() => FleetId, ref _fleetId, value);
        }

        protected override async Task<ScrollResult<List<VesselChartInfoViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(FleetId))
            {
                return ScrollResult<List<VesselChartInfoViewModel>>.EmptyResult();
            }

            var response = await VMService.DataService.AccountsServiceCoreAPI.GetVesselChartInfoByFleet(
                new CorePagedRequest<GetVesselChartInfoByFleetRequest>(request, new GetVesselChartInfoByFleetRequest { FleetId = FleetId }), token);

            if (response == null || response.Result == null)
            {
                return ScrollResult<List<VesselChartInfoViewModel>>.EmptyResult();
            }

            return new ScrollResult<List<VesselChartInfoViewModel>>(
                response.Result.Select(x => new VesselChartInfoViewModel(x, NavigationContext)).ToList(),
                response.TotalPages,
                response.TotalRecords,
                response.PageSize,
                response.PageNumber);
        }
    }
}
