/*
 * Pages through the contracts assigned in a crew pool for a scrolling list. SetRequest stores the
 * pool, the cells and the wage-scale filter. Each page load sends that filter, together with the
 * base's paging request, to the crewing data service and wraps the returned rows as
 * CrewPlanningDetailsViewModel. Until SetRequest has been called, or after Cleanup, every page
 * comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Crew
{
    /// <summary>
    /// Paged, auto-scrolling list of the contracts assigned in a crew pool, filtered by CMP cell and,
    /// when asked, by contracts that have no wage scale yet.
    /// </summary>
    public class AssignCrewContractCollectionViewModel : BaseScrollCollection<CrewPlanningDetailsViewModel>
    {
        private CrewAssignedContractRequest _request;

        public AssignCrewContractCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        /// <summary>
        /// Only stores the filter and loads nothing itself, so pages already shown stay as they are
        /// until the list loads again.
        /// </summary>
        public void SetRequest(CrewPoolType poolType, string planningCellId, string cmpCellId, bool isWageScaleUnassigned)
        {
            // planningCellId goes into CrewPoolId, and isWageScaleUnassigned goes into
            // HasOnlyUnAssignedContracts.
            _request = new CrewAssignedContractRequest
            {
                PoolType = poolType,
                CrewPoolId = planningCellId,
                CMPCellId = cmpCellId,
                HasOnlyUnAssignedContracts = isWageScaleUnassigned
            };
        }

        protected override async Task<ScrollResult<List<CrewPlanningDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CrewPlanningDetails>> result = null;
            if (_request != null)
            {
                // AddIsBusy is paired with RemoveIsBusy in finally, so the busy state is released
                // even when the call fails or is cancelled.
                AddIsBusy();
                // A cancellation is swallowed and leaves result null, so it ends as an empty page
                // rather than an error. Any other exception still propagates, after RemoveIsBusy
                // has run.
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetAssignedContractsByPoolId(new CorePagedRequest<CrewAssignedContractRequest>(request, _request), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A null response, a null Result or zero rows all give EmptyResult. Otherwise the
            // service's page count, record count, page size and page number are passed on
            // unchanged with the wrapped rows.
            if (result != null && result.Result != null && result.Result.Any())
            {
                return new ScrollResult<List<CrewPlanningDetailsViewModel>>(result.Result.Select(x => new CrewPlanningDetailsViewModel(x, NavigationContext, false)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<CrewPlanningDetailsViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // The filter is cleared before the base cleanup, so any page load after this sends no
            // request and returns empty.
            _request = null;
            base.Cleanup();
        }
    }
}
