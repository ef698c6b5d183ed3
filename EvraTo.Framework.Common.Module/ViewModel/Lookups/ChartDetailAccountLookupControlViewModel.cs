using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for an account of a chart: the typed text is searched page by page through
    /// the accounts service's chart account list, narrowed by Filter (the chart, active accounts
    /// only, the account type ...), and the picked account is handed to the owner.
    /// </summary>
    public class ChartDetailAccountLookupControlViewModel : BaseLookupViewModel<ChartAccountDetailResponseViewModel>
    {
        private ChartAccountDetailRequest _filter;
        private readonly string _lookupName;

        public ChartDetailAccountLookupControlViewModel(INavigationContext context, Action<ChartAccountDetailResponseViewModel> selectedItemChanged)
            : this(context, selectedItemChanged, null)
        {
        }

        /// <summary>
        /// lookupName tells apart the lookups of one page (debit and credit account, the tax
        /// codes ...).
        /// </summary>
        public ChartDetailAccountLookupControlViewModel(INavigationContext context, Action<ChartAccountDetailResponseViewModel> selectedItemChanged, string lookupName)
            : base(context, selectedItemChanged)
        {
            _lookupName = lookupName;
        }

        public string LookupName => _lookupName;

        /// <summary>
        /// What the search is narrowed to; the typed text goes into its SearchParameter.
        /// </summary>
        public ChartAccountDetailRequest Filter
        {
            get { return _filter; }
            set { Set(() => Filter, ref _filter, value); }
        }

        /// <summary>
        /// Searches for the text as if it had been typed, e.g. to select a known account.
        /// </summary>
        public void SearchBySearchText(string searchText)
        {
            CanSearch(searchText);
            Refresh();
        }

        protected override async Task<ScrollResult<List<ChartAccountDetailResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<ChartAccountDetailResponseViewModel>>.EmptyResult();
            }

            var filter = Filter ?? new ChartAccountDetailRequest();
            filter.SearchParameter = searchText;

            try
            {
                AddIsBusy();
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetChartAccountDetailListPaged(
                    new CorePagedRequest<ChartAccountDetailRequest>(request, filter), token);

                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<ChartAccountDetailResponseViewModel>>(
                        items.Result.Select(x => new ChartAccountDetailResponseViewModel(x, NavigationContext)).ToList(),
                        items.TotalPages,
                        items.TotalRecords,
                        items.PageSize,
                        items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<ChartAccountDetailResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            Filter = null;
            base.Cleanup();
        }
    }
}
