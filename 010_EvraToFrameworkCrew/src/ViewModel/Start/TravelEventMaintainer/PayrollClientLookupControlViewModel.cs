/*
 * Runs the payroll client lookup against the gross payroll service. Each search sends the typed
 * text, the two flags fixed at construction and the current SearchFilter values, then wraps every
 * returned client in a scroll item for the base lookup to show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a payroll client of the user: the typed text is searched in the clients'
    /// names, and the picked client is handed to the owner.
    /// </summary>
    public class PayrollClientLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<ClientSetUpResponseViewModel>>
    {
        /// <summary>
        /// Fixed per instance and sent unchanged with every search.
        /// </summary>
        private readonly bool _isSingleVesselClientSearch;
        private readonly bool _isQuickSearch;

        public PayrollClientLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<ClientSetUpResponseViewModel>> selectedClientChanged, bool isSingleVesselClientSearch = false, bool isQuickSearch = false)
            : base(context, selectedClientChanged)
        {
            _isSingleVesselClientSearch = isSingleVesselClientSearch;
            _isQuickSearch = isQuickSearch;
        }

        /// <summary>
        /// The paged request is not passed to the service, so the whole answer comes back as one
        /// block whose two count arguments both equal the number of clients; for example, 12
        /// clients give 12 and 12. A null or empty answer, or a cancellation, yields EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<ClientSetUpResponseViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            try
            {
                // Paired with RemoveIsBusy in the finally block, which runs on success, on
                // cancellation and on any other exception.
                AddIsBusy();
                var clients = await VMService.DataService.GrossPayrollServiceCoreAPI.GetPayrollClientByUser(new PayrollClientLookupSearchRequest { SearchText = searchText, IsSingleVesselClientSearch = _isSingleVesselClientSearch, IsQuickSearch = _isQuickSearch, ClientId = SearchFilter.ClientId, CrewOwnerPoolId = SearchFilter.CrewOwnerPoolId, IncludeAllCrew = SearchFilter.IncludeAllCrew }, token);
                if (clients != null && clients.Any())
                {
                    // Each client is copied into a new ClientSetUpResponse, and only these six
                    // fields are carried into the row.
                    var result = clients.Select(x => new BaseScrollItem<ClientSetUpResponseViewModel>(new ClientSetUpResponseViewModel(new ClientSetUpResponse
                    {
                        ClientIdentifier = x.ClientIdentifier,
                        ClientName = x.ClientName,
                        VesselIdentifier = x.VesselIdentifier,
                        VesselName = x.VesselName,
                        AccountingCompanyId = x.AccountingCompanyId,
                        AccountingCompanyName = x.AccountingCompanyName
                    }, NavigationContext), NavigationContext)).ToList();
                    return new ScrollResult<List<BaseScrollItem<ClientSetUpResponseViewModel>>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<ClientSetUpResponseViewModel>>>.EmptyResult();
        }

        /// <summary>
        /// Filters the screen sets for the searches (client, owner pool, all crew).
        /// </summary>
        public PayrollClientLookupSearchRequest SearchFilter { get; } = new PayrollClientLookupSearchRequest();
    }
}
