/*
 * Loads invoice comparator rows page by page for a scrolling list and wraps each row in a detail
 * view model. GetItems sends the paging request, tagged with the accounts-payable invoice menu
 * item, to the accounts service. It then passes the returned paging totals back to the base
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice.Data
{
    public class InvoiceComparatorDetailCollectionViewModel : BaseScrollCollection<InvoiceComparatorDetailViewModel>
    {
        public InvoiceComparatorDetailCollectionViewModel() : base(false)
        {
            // Turns on the base collection's AutoPage setting at construction.
            this.AutoPage = true;
        }

        protected override async Task<ScrollResult<List<InvoiceComparatorDetailViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            this.AddIsBusy();
            try
            {
                // The request carries a UserMenuItem of type ApInvoices together with the paging
                // request.
                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetInvComparatorPagedList(new CorePagedRequest<EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem>(request, new EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem { UserMenuItemType = EvraTo.DataServices.Shared.Enumerations.Common.UserMenuItemType.ApInvoices }),
                GetCurrentCancellationToken());
                // A null response, a null result or an empty page falls through to EmptyResult, as
                // does a cancelled call.
                if (data != null && data.Result != null && data.Result.Any())
                {
                    // Each row is wrapped together with this collection's NavigationContext and a
                    // false flag.
                    var vms = data.Result.Select(x => new InvoiceComparatorDetailViewModel(x, this.NavigationContext, false)).ToList();
                    return new ScrollResult<List<InvoiceComparatorDetailViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
                //do nothing
            }
            finally
            {
                // The busy state is released whether the call returns data, comes back empty, is
                // cancelled or throws.
                this.RemoveIsBusy();
            }

            return ScrollResult<List<InvoiceComparatorDetailViewModel>>.EmptyResult();
        }
    }
}
