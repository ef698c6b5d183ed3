/*
 * Provides the side list of countries for the tax-code maintenance screen. GetItems builds the
 * list from Randomizer data, wraps each country in a CountryEntityDummyScrollable, and selects the
 * first one, which the detail pane then receives. Search and clear-search commands work on
 * SearchString. The parameterless constructor fills the list with random sample countries only in
 * design mode.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    internal class MaintainTaxCodeItemsViewModel : SideListViewModel<CountryEntityDummyScrollable>
    {
        private string _searchString;
        public string SearchString
        {
            get { return _searchString; }
            set { Set(() => SearchString, ref _searchString, value); }
        }

        private RelayCommand _clearSearchCommand;
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));
            }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchCountryList));
            }
        }

        public MaintainTaxCodeItemsViewModel(INavigationContext context)
            : base(context, "Maintain Tax Codes")
        {
            // Replaces the title with "Country". The base receives "Maintain Tax Codes" separately
            // through the constructor.
            Title = "Country";
        }

        public MaintainTaxCodeItemsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "Entity Auxiliary Flag Maintenance")
        {
            if (IsInDesignMode)
            {
                Title = "Country";
                Random randomDesignGenerator = new Random();

                // Adds 25 design-time countries. Each gets an Id drawn from 9999 up to 99998 and a
                // description of "Des" followed by a number from 9 to 998.
                for (int i = 0; i < 25; i++)
                {
                    Items.Add(new CountryEntityDummyScrollable(new CountryEntityDummy()
                    {
                        Id = randomDesignGenerator.Next(9999, 99999).ToString(),
                        Description = "Des" + randomDesignGenerator.Next(9, 999).ToString()
                    }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                }
            }
        }

        /// <summary>
        /// Builds the page from Randomizer data. The result is already computed before Task.Run
        /// wraps it in a task.
        /// </summary>
        protected override Task<ScrollResult<List<CountryEntityDummyScrollable>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<CountryEntityDummy> countryList = new EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<CountryEntityDummy>();
            countryList = Randomizer.MaintainTaxCodeItems();

            if (countryList != null && countryList.Any())
            {
                var items = countryList.Select(entityItem => new CountryEntityDummyScrollable(entityItem, this.NavigationContext)).ToList();
                // Selecting the first item here means a country is selected as soon as the list
                // loads.
                this.SelectedItem = items.FirstOrDefault();
                return Task.Run(() => new EvraTo.Framework.Common.ViewModel.ScrollResult<List<CountryEntityDummyScrollable>>(items, 1, countryList.Count, 100, 1));
            }
            else
            {
                // An empty or null source clears the selection and returns an empty scroll result.
                this.SelectedItem = null;
                var result = Task.Run(() => EvraTo.Framework.Common.ViewModel.ScrollResult<List<CountryEntityDummyScrollable>>.EmptyResult());
                return result;
            }
        }

        private void ClearSearch()
        {
            // Sets the search text to an empty string rather than null.
            this.SearchString = string.Empty;
        }

        private void SearchCountryList()
        {
        }

        public override void Cleanup()
        {
            // Nulling the cached commands makes their getters create new ones if they are read
            // after cleanup.
            _clearSearchCommand = null;
            _searchCommand = null;
            base.Cleanup();
        }
    }
}
