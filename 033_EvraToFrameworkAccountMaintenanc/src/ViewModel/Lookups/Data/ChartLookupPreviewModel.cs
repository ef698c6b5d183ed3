/*
 * Pages through chart headers whose description matches a search, for a company type, status and
 * optional vessel type fixed at construction. The base scroll collection calls GetItems for each
 * page with paging data and a cancellation token. Each returned header is reduced to a Lookup of
 * id and description and wrapped as a ChartLookupWrapper. Selection changes are forwarded to the
 * OnChartSelected callback, which Cleanup clears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data
{
    public class ChartLookupPreviewModel : BaseScrollCollection<ChartLookupWrapper>
    {
        #region Parameters
        /// <summary>
        /// These filters are fixed for the life of the instance; only SearchText can change between
        /// fetches.
        /// </summary>
        AccountUsedBy _accCompanyType;
        ChartHeaderStatus _chartStatus;
        VesselTypeAttribute? _vesselType;

        string _searchText;
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }
        #endregion

        #region Constructor
        public ChartLookupPreviewModel(INavigationContext context, AccountUsedBy accCompanyType, ChartHeaderStatus chartStatus, VesselTypeAttribute? vesselType)
            : base(context, false)
        {
            _accCompanyType = accCompanyType;
            _chartStatus = chartStatus;
            _vesselType = vesselType;
        }

        /// <summary>
        /// Design-time constructor; it leaves company type and status at their enum defaults and
        /// sets no vessel type.
        /// </summary>
        public ChartLookupPreviewModel()
                : base(NavigationContext.DesignContext(), false) { }
        #endregion

        #region Functions
        protected override async Task<ScrollResult<List<ChartLookupWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            try
            {
                var searchRequest = new ChartHeaderSearchRequest
                {
                    AccCompanyType = _accCompanyType,
                    Status = _chartStatus,
                    ChartDescription = SearchText,
                };

                // The vessel type filter applies only to vessel charts that have a type given. For
                // example, company type Vessel with type X sends [X], while any other company type
                // ignores X.
                if (_accCompanyType == AccountUsedBy.Vessel)
                {
                    if (_vesselType.HasValue)
                        searchRequest.VesselType = new List<VesselTypeAttribute> { _vesselType.Value };
                }

                var serviceChartHeaders = await VMService.DataService.AccountsServiceCoreAPI.SearchChartHeadersPaged(new CorePagedRequest<ChartHeaderSearchRequest>(request, searchRequest), token);
                // A null or empty page and a cancelled request both fall through to EmptyResult,
                // so the caller sees no items rather than an exception.
                if (serviceChartHeaders.Result != null && serviceChartHeaders.Result.Any())
                {
                    // Only the id and description of each header are carried into the Lookup.
                    var charts = serviceChartHeaders.Result.Select(sch => new ChartLookupWrapper(new EvraTo.DataServices.Shared.Contracts.Common.Lookup()
                    {
                        Identifier = sch.ChartHeaderId,
                        Description = sch.ChartHeaderDescription
                    })).ToList();
                    // The paging values come from the service response, so the base can tell how
                    // many pages remain.
                    return new ScrollResult<List<ChartLookupWrapper>>(charts, serviceChartHeaders.TotalPages, serviceChartHeaders.TotalRecords, serviceChartHeaders.PageSize, serviceChartHeaders.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            return ScrollResult<List<ChartLookupWrapper>>.EmptyResult();
        }
        #endregion

        #region Events
        public Action OnChartSelected;

        protected override void OnSelectedItemChanged()
        {
            // Does nothing when no callback is attached.
            if (OnChartSelected != null)
            {
                OnChartSelected();
            }
        }

        public override void Cleanup()
        {
            OnChartSelected = null;
            base.Cleanup();
        }
        #endregion
    }
}
