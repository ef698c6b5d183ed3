/*
 * Loads crew wage assumptions one page at a time for a scrolling collection, wrapping each
 * returned record in a details view model. The wage scale request given to the constructor is sent
 * with every page request. GetItems marks the view model busy around the service call and clears
 * that flag even when the call is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews.OLD
{
    public class CrewWagesAssumptionPagedCollectionViewModel : BaseScrollCollection<CrewWagesDetailsViewModel>
    {
        private WageScaleTypeAssumptionRequest _wageScaleTypeAssumptionRequest;

        public CrewWagesAssumptionPagedCollectionViewModel(INavigationContext navigationContext, WageScaleTypeAssumptionRequest wageScaleTypeAssumptionRequest)
            : base(navigationContext, false)
        {
            _wageScaleTypeAssumptionRequest = wageScaleTypeAssumptionRequest;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<CrewWagesDetailsViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            var result = default(EvraTo.DataServices.Shared.PagedResponse<List<CrewWagesDetails>>);
            var data = new List<CrewWagesDetailsViewModel>();
            AddIsBusy();
            try
            {
                // Each call pairs the base collection's paging request with the same stored wage
                // scale request.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetCrewWagesAssumptionPaged(new CorePagedRequest<WageScaleTypeAssumptionRequest>(request, _wageScaleTypeAssumptionRequest), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves result null, so the method returns an empty page instead of
            // throwing.
            if (result != null && result.Result != null)
            {
                foreach (CrewWagesDetails item in result.Result)
                {
                    data.Add(new CrewWagesDetailsViewModel(item, NavigationContext, false));
                }
                // The page counts and sizes come from the service response, not from the number of
                // mapped items.
                return new ScrollResult<List<CrewWagesDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<CrewWagesDetailsViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // The collection's items are cleaned up before the base cleanup runs.
            CleanupItems();
            base.Cleanup();
        }
    }
}
