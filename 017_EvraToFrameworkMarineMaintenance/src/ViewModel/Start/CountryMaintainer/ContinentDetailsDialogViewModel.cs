/*
 * Backs a continent dialog. RefreshAsync awaits a country lookup call and then fills Countinents
 * with five fixed lookup entries. ContinentList holds the searchable continent collection built on
 * NavigationContext. Initialise creates that collection, SearchContinentsCommand refreshes it and
 * rebuilds it if Cleanup has dropped it, and NavigateMappedPortListCommand opens the mapped-port
 * view for one continent row. Cleanup tears down the collection and the lookup list, so a later
 * search starts again from a new collection.
 */
using System;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    /// <summary>
    /// Dialog view model titled "Continent"; the busy counter and cancellation-token helpers used
    /// in RefreshAsync come from its base.
    /// </summary>
    public class ContinentDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
			
        /// <summary>
        /// Lookup entries shown as continent choices; RefreshAsync replaces the list as a whole and
        /// Cleanup sets it to null.
        /// </summary>
        private List<Lookup> _countinents;
        private ContinentCollectionViewModel _continentList;
        private RelayCommand<ContinentDummyEntityViewModel> _navigateMappedPortListCommand;
        private RelayCommand _searchContinentsCommand;
        #endregion
		
        #region Properties

        public List<Lookup> Countinents
        {
            get
            {
                return _countinents;
            }
            set
            {
                Set(() => Countinents, ref _countinents, value);
            }
        }
        public ContinentCollectionViewModel ContinentList
        {
            get
            {
                return _continentList;
            }
            set
            {
                Set(() => ContinentList, ref _continentList, value);
            }
        }

        #endregion
		
        #region Commands

        public RelayCommand<ContinentDummyEntityViewModel> NavigateMappedPortListCommand
        {
            get
            {
                // Created on first read and then reused, so bindings get the same command instance
                // until Cleanup nulls the field and the next read builds a fresh one.
                return _navigateMappedPortListCommand ?? (_navigateMappedPortListCommand = new RelayCommand<ContinentDummyEntityViewModel>(NavigateMappedPortListCommandExecute));
            }
        }  
        
        public RelayCommand SearchContinentsCommand
        {
            get
            {
                return _searchContinentsCommand ?? (_searchContinentsCommand = new RelayCommand(SearchContinents));
            }
        }

        #endregion

        #region Constructor

        public ContinentDetailsDialogViewModel()
            : base("Continent", "Continent", null)
        {
        }
        #endregion

        #region Command Execution

        /// <summary>
        /// A null row, such as the command firing with no selection, does nothing.
        /// </summary>
        private void NavigateMappedPortListCommandExecute(ContinentDummyEntityViewModel continentEntity)
        {
            if (continentEntity != null)
            {
                // Passes the row's continent id with an empty region id, so the target is
                // identified by continent alone.
                VMService.ModuleNavigationService.MarineMaintenance.NavigateContinentRegionMappedPort(NavigationContext, continentEntity.CountinentId, string.Empty);               
            }
        }

        private void SearchContinents()
        {
            // ContinentList is null before Initialise and after Cleanup; building it here lets a
            // search still run in either case.
            if(ContinentList == null)
            {
                ContinentList = new ContinentCollectionViewModel(NavigationContext);
            }

            // Runs on every search, whether the collection was just built or already existed.
            ContinentList.Refresh();
        }

        #endregion

        #region Initialise

        protected override void Initialise()
        {
            ContinentList = new ContinentCollectionViewModel(NavigationContext);
            // Set right after construction, before any search runs; the fallback path in
            // SearchContinents does not set it.
            ContinentList.IsInitialLoad = false;
        }

        #endregion

        #region Refresh

        public async override Task RefreshAsync(object parameter)
        {
            AddIsBusy();
            // Cancels the token of any refresh still in flight before a new one is created, so
            // only the latest call can complete its await.
            ReleaseCurrentCancelationToken();
            try
            {                              
				// The awaited result stays in a local. A cancellation here jumps to the catch and
				// leaves Countinents as it was.
				var CountinentsData = await VMService.DataService.SSSharedAPI.GetCountriesForLookup("", "", false, CreateCurrentCancelationToken());
                
                // Each successful refresh yields exactly five entries, Asia through Americas with
                // identifiers C1 to C5, independent of the lookup result.
                Countinents = new List<Lookup>();

                Countinents.Add(new Lookup() { Description = "Asia", Identifier = "C1" });
                Countinents.Add(new Lookup() { Description = "Oceania", Identifier = "C2" });
                Countinents.Add(new Lookup() { Description = "Europe", Identifier = "C3" });
                Countinents.Add(new Lookup() { Description = "Africa", Identifier = "C4" });
                Countinents.Add(new Lookup() { Description = "Americas", Identifier = "C5" });
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs after success, after cancellation or after any other exception, so
                // AddIsBusy and RemoveIsBusy stay paired; other exceptions still reach the caller.
                RemoveIsBusy();
            }

        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Each child gets its own Cleanup before its reference is dropped, and setting the
        /// properties to null raises change notifications for bound views.
        /// </summary>
        public override void Cleanup()
        {
            if (ContinentList != null)
            {
                ContinentList.Cleanup();
                ContinentList = null;
            }

            if (Countinents != null)
            {
                Countinents.Clear();
                Countinents = null;
            }

            _navigateMappedPortListCommand = null;
            base.Cleanup();
        }

        #endregion
    }

}
