/*
 * Backs a regions dialog. Initialise creates a regions collection with IsInitialLoad set false,
 * the search command refreshes that collection (creating it if needed), and the mapped-port
 * command opens a port list for one row's RegionId. RefreshAsync marks the view busy and awaits
 * GetCountriesForLookup with a fresh cancellation token. It then rebuilds Regions as a fixed list
 * of eight lookups, swallows cancellation, and always removes the busy state. Cleanup releases the
 * collection, the lookup list and the commands.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class RegionDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Lookup entries rebuilt in RefreshAsync, with identifiers C1 to C8.
        /// </summary>
        List<Lookup> _regions;

        /// <summary>
        /// Created in Initialise and reloaded by SearchRegions.
        /// </summary>
        RegionsCollectionViewModel _regionsList;

        RelayCommand<RegionDummyEntityViewModel> _navigateMappedPortListCommand;
        RelayCommand _searchRegionsCommand;

        #endregion

        #region Public Properties
        public List<Lookup> Regions
        {
            get { return _regions; }
            set { Set(() => Regions, ref _regions, value); }
        }

        public RegionsCollectionViewModel RegionsList
        {
            get { return _regionsList; }
            set { Set(() => RegionsList, ref _regionsList, value); }
        }

        public RelayCommand<RegionDummyEntityViewModel> NavigateMappedPortListCommand
        {
            get
            {
                // The command parameter is the region row it is bound from.
                return _navigateMappedPortListCommand ?? (_navigateMappedPortListCommand = new RelayCommand<RegionDummyEntityViewModel>(NavigateMappedPortListCommandExecute));
            }
        }
        public RelayCommand SearchRegionsCommand
        {
            get
            {
                return _searchRegionsCommand ?? (_searchRegionsCommand = new RelayCommand(SearchRegions));
            }
        }
        #endregion

        #region Constructor
        public RegionDetailsDialogViewModel()
            : base("Regions", "Regions", null)
        {
        }
        #endregion

        #region Private Methods
        private void NavigateMappedPortListCommandExecute(RegionDummyEntityViewModel regionEntity)
        {
            // A command fired without a row navigates nowhere.
            if (regionEntity != null)
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateContinentRegionMappedPort(NavigationContext, string.Empty, regionEntity.RegionId);
            }
        }
        private void SearchRegions()
        {
            // Recreates the collection if Cleanup has cleared it, then reloads it.
            if(RegionsList == null)
            {
                RegionsList = new RegionsCollectionViewModel(NavigationContext);
            }
            RegionsList.Refresh();
        }
        #endregion

        protected override void Initialise()
        {
            // Not refreshed here; the collection loads only when SearchRegions calls Refresh.
            RegionsList = new RegionsCollectionViewModel(NavigationContext) { IsInitialLoad = false };
        }
        #region Public Methods

        public async override Task RefreshAsync(object parameter)
        {
            // Busy is added before the call and removed in finally, so it clears on success, on
            // cancellation or on any other exception.
            AddIsBusy();
            // The previous token is released before CreateCurrentCancelationToken makes the one
            // passed to this call.
            ReleaseCurrentCancelationToken();
            try
            {
                List<Lookup> RegionsData = await VMService.DataService
                    .SSSharedAPI.GetCountriesForLookup(
                    string.Empty, string.Empty, false,
                    CreateCurrentCancelationToken());
                // Regions is replaced only after the await completes, so a cancelled call leaves
                // the earlier list in place.
                Regions = new List<Lookup>();                
                Regions.Add((new Lookup { Description = "Australia and New Zealand", Identifier = "C1" }));
                Regions.Add((new Lookup { Description = "South-Eastern Asia", Identifier = "C2" }));
                Regions.Add((new Lookup { Description = "South-Central Asia", Identifier = "C3" }));
                Regions.Add((new Lookup { Description = "Polynesia", Identifier = "C4" }));
                Regions.Add((new Lookup { Description = "Melanesia", Identifier = "C5" }));
                Regions.Add((new Lookup { Description = "Middle Africa", Identifier = "C6" }));
                Regions.Add((new Lookup { Description = "Eastern Africa", Identifier = "C7" }));
                Regions.Add((new Lookup { Description = "Western Africa", Identifier = "C8" }));

            }

            catch (System.OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            if (RegionsList != null)
            {
                RegionsList.Cleanup();
                RegionsList = null;
            }

            // Cleared before it is dropped, so any view still bound to this list sees it empty.
            if (Regions != null)
            {
                Regions.Clear();
                Regions = null;
            }

            _navigateMappedPortListCommand = null;
            _searchRegionsCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
