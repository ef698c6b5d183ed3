/*
 * Loads pages of history exclusion records for one file name given at construction, and wraps each
 * record in a MtsInterfaceHistoryExclusionsViewModel. The file name stays fixed for the object's
 * life, so every page request asks the service about the same file.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data
{
    public class MtsInterfaceHistoryExclusionsListScrollCollectionViewModel : BaseScrollCollection<MtsInterfaceHistoryExclusionsViewModel>
    {
        #region Fields

        /// <summary>
        /// Set only by the constructor; nothing here changes it later.
        /// </summary>
        private string _fileName;
        #endregion
        #region Constructor

        public MtsInterfaceHistoryExclusionsListScrollCollectionViewModel(INavigationContext navigationContext,string fileName) : base(navigationContext,true)
        {
            AutoPage = true;
            _fileName = fileName;
        }
        #endregion
        #region Overrides
        protected override async Task<ScrollResult<List<MtsInterfaceHistoryExclusionsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // A null, empty or whitespace file name makes every page empty without calling the
            // service.
            if (!string.IsNullOrWhiteSpace(_fileName))
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceHistoryExclusionsList(new CorePagedRequest<GetMtsInterfaceHistoryExclusionsListRequest>(request, new GetMtsInterfaceHistoryExclusionsListRequest
                {
                    FileName = _fileName
                }), token);
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var historyList = result.Result.Select(x => new MtsInterfaceHistoryExclusionsViewModel(x, NavigationContext)).ToList();
                    // TotalPages, TotalRecords, PageSize and PageNumber are passed through
                    // unchanged from the service response.
                    return new ScrollResult<List<MtsInterfaceHistoryExclusionsViewModel>>(historyList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            // Also the result when the service returns null or no rows for the file.
            return ScrollResult<List<MtsInterfaceHistoryExclusionsViewModel>>.EmptyResult();
        }
        #endregion
    }
}
