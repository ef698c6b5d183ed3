using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a bank by name, for the crew's bank accounts and allotments: the typed
    /// text is searched page by page through the crewing service's banks, of a country when one
    /// is set.
    /// </summary>
    public class BankNameLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        private string _countryId;

        public BankNameLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<Lookup>> selectedBankChanged)
            : base(context, selectedBankChanged)
        {
        }

        /// <summary>
        /// Raised with the typed text each time the search text changes.
        /// </summary>
        public event Action<string> SearchTextChanged
        {
            add { OnCurrentSearchTextChanged += value; }
            remove { OnCurrentSearchTextChanged -= value; }
        }

        /// <summary>
        /// The country whose banks are searched; all when none.
        /// </summary>
        public string CountryId
        {
            get { return _countryId; }
            set { Set(() => CountryId, ref _countryId, value); }
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var banks = await VMService.DataService.CrewingDataserviceAPI.GetCrewAllotmentBanksPaged(
                    new CorePagedRequest<BankSearchRequest>(request, new BankSearchRequest
                    {
                        BankSearchText = searchText,
                        CountryId = CountryId,
                        IsFetchProvider = IsFetchProvider
                    }), token);

                if (banks != null && banks.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<Lookup>>>(
                        banks.Result.Select(x => new BaseScrollItem<Lookup>(x)).ToList(),
                        banks.TotalPages,
                        banks.TotalRecords,
                        banks.PageSize,
                        banks.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }

        /// <summary>
        /// Whether the search also returns the payment card providers.
        /// </summary>
        public bool IsFetchProvider { get; set; }

        private string _searchText;

        /// <summary>
        /// The text shown in the search box.
        /// </summary>
        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

    }
}
