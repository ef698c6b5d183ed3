/*
 * Paged, auto-loading list of unplanned crew for one crew pool planning request. Each page fetch
 * wraps the stored request in a paged request, asks the crewing data service for up to 2000 rows,
 * records the total count and wraps each result in a CrewPoolPlanningResultViewModel. Null, empty
 * or cancelled responses yield an empty page. Selection changes are forwarded to the callback
 * given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public class UnplannedCrewsReportsScrollCollectionViewModel : BaseScrollCollection<CrewPoolPlanningResultViewModel>
    {
        private CrewPoolPlanningRequest _searchRequest;
        /// <summary>
        /// Invoked with no arguments on each selection change; it may be null.
        /// </summary>
        private Action _onSelectedItemChanged;

        private int _totalUnplannedCrewsCount;
        public int TotalUnplannedCrewsCount
        {
            get => _totalUnplannedCrewsCount;
            set => Set(() => TotalUnplannedCrewsCount, ref _totalUnplannedCrewsCount, value);
        }

        /// <summary>
        /// This form stores no request and no callback, so fetches send a null search request and
        /// selection changes notify no one.
        /// </summary>
        public UnplannedCrewsReportsScrollCollectionViewModel() : base(false) { }

        public UnplannedCrewsReportsScrollCollectionViewModel(INavigationContext navigationContext, CrewPoolPlanningRequest searchRequest, Action onSelectedItemChanged)
            : base(navigationContext, false)
        {
            AutoPage = true;
            _searchRequest = searchRequest;
            _onSelectedItemChanged = onSelectedItemChanged;
        }

        protected override async Task<ScrollResult<List<CrewPoolPlanningResultViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            PagedResponse<List<CrewPoolPlanningResult>> result = null;

            // Overrides whatever page size the base passed, so a request for 50 rows still asks
            // for 2000.
            request.PageSize = 2000;

            AddIsBusy();
            try
            {
                // The call uses the current cancellation token rather than the token argument.
                result = await VMService.DataService.CrewingDataserviceAPI
                    .GetUnplannedCrewByPoolId(new CorePagedRequest<CrewPoolPlanningRequest>(request, _searchRequest), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null && result.Result.Any())
            {
                // Updated only when rows arrive, so an empty response keeps the previous total.
                TotalUnplannedCrewsCount = result.TotalRecords;
                List<CrewPoolPlanningResultViewModel> relieverReportsList = new List<CrewPoolPlanningResultViewModel>();
                relieverReportsList.AddRange(result.Result.Select(x => new CrewPoolPlanningResultViewModel(x, NavigationContext, false)).ToList());

                // The server's total pages, record count, page size and page number are handed to
                // the base collection along with the rows.
                return new ScrollResult<List<CrewPoolPlanningResultViewModel>>(
                    relieverReportsList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<CrewPoolPlanningResultViewModel>>.EmptyResult();

        }

        protected override void OnSelectedItemsChanged(IEnumerable<CrewPoolPlanningResultViewModel> items)
        {
            if (_onSelectedItemChanged != null)
            {
                _onSelectedItemChanged();
            }
        }

        public override void Cleanup()
        {
            // Only the stored request is dropped here before the base cleanup.
            _searchRequest = null;
            base.Cleanup();
        }
    }
}
