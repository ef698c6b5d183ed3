/*
 * Pages through client chart headers for the client chart lookup dialog. The owner sets
 * SearchText, AccCompanyType and ChartStatus and then refreshes. The base scroll collection calls
 * GetItems for each page, which reads those values at that moment and wraps each returned Lookup
 * directly. Selection changes are forwarded to the OnSelectedItemChange callback.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data
{
    public class ClientChartLookupPreviewVewModel : BaseScrollCollection<ChartLookupWrapper>
    {
        #region Constructor

        /// <summary>
        /// Creates an instance of ClientChartLookupPreviewVewModel.
        /// </summary>
        public ClientChartLookupPreviewVewModel(EvraTo.Framework.Common.Services.INavigationContext context)
            : base(context, false)
        { }

        /// <summary>
        /// Creates an instance of ClientChartLookupPreviewVewModel for Design time.
        /// </summary>
        public ClientChartLookupPreviewVewModel()
            : base(NavigationContext.DesignContext(), false) { }
        #endregion
        /// <summary>
        /// The owning view model attaches this callback to hear about selection changes; no
        /// arguments are passed.
        /// </summary>
        public Action OnSelectedItemChange;

        private string _searchText;
        public string SearchText
        {
            get
            {
                return _searchText;
            }
            set
            {
                // A plain field set with no change notification, because the value is read only
                // when a page is fetched.
                _searchText = value;
            }
        }
        AccountUsedBy _accCompanyType;
        ChartHeaderStatus _chartStatus;

        /// <summary>
        /// Unless set, this stays at the enum's default value and is sent as such in every request.
        /// </summary>
        public ChartHeaderStatus ChartStatus
        {
            get { return _chartStatus; }
            set { Set(() => ChartStatus, ref _chartStatus, value); }
        }
        public AccountUsedBy AccCompanyType
        {
            get { return _accCompanyType; }
            set { Set(() => AccCompanyType, ref _accCompanyType, value); }
        }
        
        protected override async Task<ScrollResult<List<ChartLookupWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            try
            {
                // The request is built fresh for each page, so a changed search text or filter
                // takes effect from the next fetch.
                var searchRequest = new ChartHeaderSearchRequest
                {
                    AccCompanyType = _accCompanyType,
                    Status = _chartStatus,
                    ChartDescription = SearchText,
                };
                var data = await VMService.DataService.AccountsServiceCoreAPI.SearchClientChartHeadersPaged(new CorePagedRequest<ChartHeaderSearchRequest>(request, searchRequest), token);
                // A null or empty result and a cancelled request both return EmptyResult instead
                // of throwing.
                if (data.Result != null && data.Result.Any())
                {
                    // The service already returns Lookup items, so they are wrapped without any
                    // mapping.
                    var vms = data.Result.Select(x => new ChartLookupWrapper(x)).ToList();
                    return new ScrollResult<List<ChartLookupWrapper>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            return ScrollResult<List<ChartLookupWrapper>>.EmptyResult();
        }

        #region Events
        protected override void OnSelectedItemChanged()
        {
            if (OnSelectedItemChange != null)
            {
                OnSelectedItemChange();
            }
        }
        #endregion
    }
}
