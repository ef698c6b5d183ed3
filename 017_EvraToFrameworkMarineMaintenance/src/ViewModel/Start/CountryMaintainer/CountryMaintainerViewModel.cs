/*
 * Drives the country maintainer screen. RefreshAsync builds a status filter lookup (All, Active,
 * Inactive) and a country list preset to Active, then loads the list. The add command opens the
 * add/edit country view and passes this view model's ID. The constructor registers for bool
 * messages under that same ID token, so a message of true reloads the list. Two further commands
 * open the continent and region popups, and Cleanup unregisters the message, releases the lookup
 * and the list, and drops the commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class CountryMaintainerViewModel : BaseNavigationViewModel
    {
        #region Private Members

        bool _isCountryAdd;
        /// <summary>
        /// Filter choices; the Identifier of the chosen entry is the value given to the list as
        /// CountryStatus.
        /// </summary>
        List<Lookup> _countryStatusList;

        /// <summary>
        /// Created afresh on each RefreshAsync and reloaded on demand by RefreshCountryList.
        /// </summary>
        CountryDetailsScrollCollection _countryDetailsList;

        RelayCommand _addCountryCommand;
        RelayCommand _countinentDetailsCommand;
        RelayCommand _regionDetailsCommand;

        #endregion

        #region Public Properties
        public bool IsCountryAdd
        {
            get { return _isCountryAdd; }
            set { Set(() => IsCountryAdd, ref _isCountryAdd, value); }
        }

        public List<Lookup> CountryStatusList
        {
            get { return _countryStatusList; }
            set { Set(() => CountryStatusList, ref _countryStatusList, value); }
        }

        public CountryDetailsScrollCollection CountryDetailsList
        {
            get { return _countryDetailsList; }
            set { Set(() => CountryDetailsList, ref _countryDetailsList, value); }
        }
        public RelayCommand AddCountryCommand
        {
            get
            {
                return _addCountryCommand ?? (_addCountryCommand = new RelayCommand(AddCountry));
            }
        }
        public RelayCommand CountinentDetailsCommand
        {
            get
            {
                return _countinentDetailsCommand ?? (_countinentDetailsCommand = new RelayCommand(NavigateCountinentDetailsPopupView));
            }
        }
        public RelayCommand RegionDetailsCommand
        {
            get
            {
                return _regionDetailsCommand ?? (_regionDetailsCommand = new RelayCommand(NavigateRegionDetailsPopupView));
            }
        }
        #endregion

        #region Constructor
        public CountryMaintainerViewModel()
            : base("Country Maintainer", "Country Maintainer", new ResourceIcon("GlobeGeometry"))
        {
            // The token is this view model's ID, the same value AddCountry hands to the add/edit
            // view, so only bool messages sent with that token reach RefreshCountryList.
            Messenger.Default.Register<bool>(this, ID, RefreshCountryList);

            if (IsInDesignMode)
            {
                // In design mode a design navigation context is hooked, so NavigationContext has a
                // value for the commands and lists.
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
            }
            IsCountryAdd = false;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Function to navigate to countinent details list
        /// </summary>
        private void NavigateCountinentDetailsPopupView()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateCountinentDetailsPopupView(NavigationContext);
        }
        /// <summary>
        /// Function to navigate to region details list
        /// </summary>
        private void NavigateRegionDetailsPopupView()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigateRegionDetailsPopupView(NavigationContext);
        }
        /// <summary>
        /// Function to navigate to country Details tab view
        /// </summary>
        private void AddCountry()
        {
            // ID is the same token this view model registered for messages with in its
            // constructor.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditCountryView(NavigationContext, null, false, ID);
        }

        private void RefreshCountryList(bool isListRefresh)
        {
            // A false message is ignored, and the null-conditional skips the reload when the list
            // has not been built yet or has already been cleaned up.
            if (isListRefresh)
            {
                CountryDetailsList?.Refresh();
            }
        }

        #endregion

        #region Public Methods

        public async override Task RefreshAsync(object parameter)
        {
            // All has a null Identifier, while Active and Inactive use bool.TrueString and
            // bool.FalseString ("True" and "False"), so the identifier doubles as the status value
            // for the list.
            CountryStatusList = new List<Lookup>
            {
                new Lookup{Identifier= null, Description="All"},
                new Lookup{Identifier= bool.TrueString, Description= "Active"},
                new Lookup{Identifier= bool.FalseString, Description= "Inactive"}
            };

            // The Active entry was added just above, so FirstOrDefault finds it and CountryStatus
            // starts as "True".
            CountryDetailsList = new CountryDetailsScrollCollection(NavigationContext)
            {
                CountryStatus = CountryStatusList.FirstOrDefault(x => x.Description == "Active").Identifier
            };
            // Loads only after the status filter has been set in the initializer.
            CountryDetailsList.Refresh();
        }

        public override void Cleanup()
        {
            // Unregistered first, so a late message cannot reach a list that is about to be
            // cleaned up.
            Messenger.Default.Unregister<bool>(this, ID, RefreshCountryList);

            if (_countryStatusList != null)
            {
                _countryStatusList.Clear();
                _countryStatusList = null;
            }
            if (_countryDetailsList != null)
            {
                _countryDetailsList.Cleanup();
                _countryDetailsList = null;
            }

            // Clearing the backing fields makes the lazy getters build new commands if they are
            // read again.
            _addCountryCommand = null;
            _countinentDetailsCommand = null;
            _regionDetailsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
