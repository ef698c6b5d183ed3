/*
 * Loads pages of company records for the interface options with no filter: the base paging request
 * goes to the service as it is, and each record is wrapped in a MtsInterfaceAccCompanyViewModel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class MtsInterfaceOptionsAccCompanyScrollCollection : BaseScrollCollection<MtsInterfaceAccCompanyViewModel>
    {
        public MtsInterfaceOptionsAccCompanyScrollCollection(INavigationContext navigationContext) : base(navigationContext,true)
        {
            AutoPage = true;
        }
        protected override async Task<ScrollResult<List<MtsInterfaceAccCompanyViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Unlike the sibling collections, the paging request is sent directly rather than
            // wrapped in a CorePagedRequest, and no search data goes with it.
            var result = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceAccCompanyList(request, token);
            if (result != null && result.Result != null && result.Result.Any())
            {
                var accCompanyList = result.Result.Select(x => new MtsInterfaceAccCompanyViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<MtsInterfaceAccCompanyViewModel>>(accCompanyList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            // A null response and an empty list both give an empty page.
            return ScrollResult<List<MtsInterfaceAccCompanyViewModel>>.EmptyResult();
        }
    }
}
