/*
 * Supplies paged transaction rows for one file name. Each page request from the base scroll
 * collection is forwarded to the accounts core API with the file name attached, and the returned
 * records are wrapped in view models. The file name is fixed at construction, so the history tab
 * builds a new instance whenever its selection changes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    public class MtsInterfaceHistoryTransactionsListScrollCollectionViewModel : BaseScrollCollection<MtsInterfaceHistoryTransactionsViewModel>
    {
        #region Fields
        /// <summary>
        /// If this is null or whitespace, every page request returns an empty result without
        /// calling the service.
        /// </summary>
        private string _fileName;
        #endregion

        #region Constructors
        public MtsInterfaceHistoryTransactionsListScrollCollectionViewModel(INavigationContext navigationContext, string fileName)
            : base(navigationContext, true)
        {
            AutoPage = true;
            _fileName = fileName;
        }
        #endregion

        #region Methods
        /// <summary>
        /// The base collection calls this for each page. The incoming paging request is wrapped
        /// together with the file name, and the cancellation token is handed on to the service
        /// call.
        /// </summary>
        protected override async System.Threading.Tasks.Task<ScrollResult<List<MtsInterfaceHistoryTransactionsViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_fileName))
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceHistoryTransactionsList(new CorePagedRequest<GetMtsInterfaceHistoryTransactionsListRequest>(request, new GetMtsInterfaceHistoryTransactionsListRequest()
                {
                    FileName = _fileName
                }), token);

                // A null response, a null result list or an empty page all map to the empty
                // result, so the collection never receives null. Otherwise the paging totals pass
                // through unchanged, and each record becomes a view model that shares this
                // collection's navigation context.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var historyList = result.Result.Select(x => new MtsInterfaceHistoryTransactionsViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<MtsInterfaceHistoryTransactionsViewModel>>(historyList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<MtsInterfaceHistoryTransactionsViewModel>>.EmptyResult();
        }
        #endregion
    }
}
