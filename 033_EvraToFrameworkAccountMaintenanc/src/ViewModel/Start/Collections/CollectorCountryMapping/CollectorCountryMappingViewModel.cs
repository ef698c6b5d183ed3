/*
 * Drives a collector search screen. On the first Refresh it loads the country filter list, and
 * after that every refresh or cleared filter runs Search. Search sends the first name, the last
 * name and at most one country to the finance service, then rebuilds the result collection. The
 * map and logs dialog commands act on the selected collector and are enabled only while one is
 * selected. Because each Search replaces CollectorUserList, the selection hook that re-evaluates
 * those commands is attached again every time. The map dialog is handed Search itself as its
 * "Action" parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Collections.CollectorCountryMapping
{
    /// <summary>
    /// The collectors found by name and country, with the number of countries mapped to each; the
    /// picked collector's countries are mapped in the map dialog and its changes read in the logs.
    /// </summary>
    public class CollectorCountryMappingViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _firstName;
        private string _lastName;
        private CollectorCountryMappedResponseViewModel _selectedCountry;
        private List<CollectorCountryMappedResponseViewModel> _countryList;
        private SpecialisedObservableCollection<CollectorUserDetailsResponseViewModel> _collectorUserList;
        private RelayCommand _searchCommand;
        private RelayCommand _clearFiltersCommand;
        private RelayCommand _mapCountriesCommand;
        private RelayCommand _logsCommand;

        #endregion

        #region Constructor

        public CollectorCountryMappingViewModel()
            : base("Collector Country Mapping", "Collector Country Mapping")
        {
        }

        #endregion

        #region Properties

        public string FirstName
        {
            get { return _firstName; }
            set { Set(() => FirstName, ref _firstName, value); }
        }

        public string LastName
        {
            get { return _lastName; }
            set { Set(() => LastName, ref _lastName, value); }
        }

        /// <summary>
        /// The countries a collector can be searched by.
        /// </summary>
        public List<CollectorCountryMappedResponseViewModel> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        public CollectorCountryMappedResponseViewModel SelectedCountry
        {
            get { return _selectedCountry; }
            set { Set(() => SelectedCountry, ref _selectedCountry, value); }
        }

        public SpecialisedObservableCollection<CollectorUserDetailsResponseViewModel> CollectorUserList
        {
            get { return _collectorUserList; }
            set { Set(() => CollectorUserList, ref _collectorUserList, value); }
        }

        /// <summary>
        /// Disabled while IsBusy is set, so this command cannot start a second search while one is
        /// loading.
        /// </summary>
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search, () => !IsBusy));

        public RelayCommand ClearFiltersCommand => _clearFiltersCommand ?? (_clearFiltersCommand = new RelayCommand(ClearFilters));

        /// <summary>
        /// The selected collector and the Search method travel to the dialog under the keys
        /// "Object" and "Action". HasSelectedUser guarantees SelectedItem is set whenever the
        /// command can run.
        /// </summary>
        public RelayCommand MapCountriesCommand => _mapCountriesCommand ?? (_mapCountriesCommand = new RelayCommand(() => OpenDialog("MapCountryToCollectorDialogView", new Dictionary<string, object> { { "Object", CollectorUserList.SelectedItem }, { "Action", (Action)Search } }), HasSelectedUser));

        /// <summary>
        /// Reads UserId and UserName straight from the selection, which HasSelectedUser has already
        /// checked for null before the command is allowed to execute.
        /// </summary>
        public RelayCommand LogsCommand => _logsCommand ?? (_logsCommand = new RelayCommand(() => OpenDialog("CollectorCountryLogsDialogView", new Dictionary<string, object> { { "UserID", CollectorUserList.SelectedItem.UserId }, { "UserName", CollectorUserList.SelectedItem.UserName } }), HasSelectedUser));

        #endregion

        #region Methods

        protected override async void Refresh(object parameter)
        {
            base.Refresh(parameter);
            // Countries are fetched only while CountryList is null. If the call is cancelled or
            // returns null, the list stays null, so the next refresh tries again.
            if (CountryList == null)
            {
                AddIsBusy();
                try
                {
                    var countries = await VMService.DataService.SSFinanceAPI.GetCollectorAvailableCountries(CreateCurrentCancelationToken());
                    CountryList = countries?.Select(x => new CollectorCountryMappedResponseViewModel(x, NavigationContext)).ToList();
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
            }
            Search();
        }

        private bool HasSelectedUser()
        {
            return CollectorUserList?.SelectedItem != null;
        }

        private async void Search()
        {
            // With no country selected, Country is sent as null. A selected country becomes a
            // one-element list holding its CntId.
            var request = new CollectorUserDetailRequest
            {
                FirstName = FirstName,
                LastName = LastName,
                Country = SelectedCountry != null ? new List<string> { SelectedCountry.CntId } : null
            };
            List<CollectorUserDetailResponse> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetCollectorUserDetails(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled or empty call still produces a new, empty collection, so the grid is
            // cleared instead of keeping the previous results.
            CollectorUserList = new SpecialisedObservableCollection<CollectorUserDetailsResponseViewModel>(NavigationContext, (result ?? new List<CollectorUserDetailResponse>()).Select(x => new CollectorUserDetailsResponseViewModel(x, NavigationContext)));
            // The hook belongs to the collection that was just created. It has to be set again
            // after every rebuild for the dialog commands to follow the selection.
            CollectorUserList.OnSelectedItemChanged = x => RaiseCommandChanges();
        }

        private void ClearFilters()
        {
            FirstName = null;
            LastName = null;
            SelectedCountry = null;
            // Reloads the list at once, sending no name or country filter.
            Search();
        }

        private void OpenDialog(string viewName, Dictionary<string, object> parameters)
        {
            ServiceLocator.Current.GetInstance<INavigationService>().NavigateDialog("AccountMaintenance", viewName, NavigationContext, parameters);
        }

        /// <summary>
        /// Re-evaluates the two commands that depend on the selection before the base class does
        /// its own work.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _mapCountriesCommand?.RaiseCanExecuteChanged();
            _logsCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the current result collection; the country list is kept.
        /// </summary>
        public override void Cleanup()
        {
            CollectorUserList?.Cleanup();
            CollectorUserList = null;
            base.Cleanup();
        }

        #endregion
    }
}
