/*
 * Loads and holds the list of vessels for one user menu item, tracks which vessel is selected, and
 * offers commands that open AutoLog views for that vessel. Refresh starts GetVesselDetails, which
 * first loads the current user and then requests the vessel list with a short menu type code from
 * GetMenuType. A successful load replaces the items and selects the first vessel. Each selection
 * change sends a SelectionMessage tagged with the navigation context ID, runs the constructor's
 * callback and re-evaluates the commands. Cleanup drops the commands, the selection and the
 * context menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using Messenger = GalaSoft.MvvmLight.Messaging.Messenger;

namespace EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing
{
    public class VesselListingCollectionViewModel : SpecialisedObservableCollection<SearchVesselViewModel>
    {
        #region Properties

      
        /// <summary>
        /// Fixed at construction; its Identifier and UserMenuItemType drive every vessel list
        /// request.
        /// </summary>
        private readonly UserMenuItem _vesselUserMenuItem;

        /// <summary>
        /// Filled by GetCurrentUser; its UserId goes into the vessel list request, and a cancelled
        /// lookup leaves the previous value in place.
        /// </summary>
        private User _userDetail;


        SearchVesselViewModel _selectedVessel;
        public SearchVesselViewModel SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the vessel
                // that is already selected sends no message and runs no callback.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    OnSelectedItemChanged();
                }
            }
        }

        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu { get { return _masterContextMenu; } set { Set(() => MasterContextMenu, ref _masterContextMenu, value); } }

        /// <summary>
        /// Runs after each selection change; it is cleared in Cleanup.
        /// </summary>
        Action _onVesselChanged;
        #endregion

        private RelayCommand _vesselSimulationCommand;
        public RelayCommand VesselSimulationCommand
        {
            get
            {
                // Created on first access; it can run only while a vessel is selected.
                return _vesselSimulationCommand ?? (_vesselSimulationCommand = new RelayCommand(VesselSimulation, CanShowSimulation));
            }
        }

        private RelayCommand _vesselAISPlotCommand;
        public RelayCommand VesselAISPlotCommand
        {
            get
            {
                return _vesselAISPlotCommand ?? (_vesselAISPlotCommand = new RelayCommand(VesselAISPlot, CanShowAISPlot));
            }
        }

        private RelayCommand _aisSeaRoutesComparisonCommand;
        public RelayCommand AISSeaRoutesComparisonCommand
        {
            get
            {
                // This command is not added to MasterContextMenu, so it is reachable only through
                // this property.
                return _aisSeaRoutesComparisonCommand ?? (_aisSeaRoutesComparisonCommand = new RelayCommand(AISSeaRoutesComparison, CanShowAISSeaRoutesComparison));
            }
        }


        public VesselListingCollectionViewModel(INavigationContext context, UserMenuItem vesselUserMenuItem, Action onVesselChanged)
            : base(context)
        {
            _vesselUserMenuItem = vesselUserMenuItem;

            // Building the menu reads the simulation and AIS plot command getters, so both
            // commands exist from construction on.
            MasterContextMenu = new SpecialisedObservableCollection<MenuItem>(InitialiseContextMenu());
            _onVesselChanged = onVesselChanged;
        }

        public override void Refresh()
        {
            // The task is not awaited, so Refresh returns before the list has loaded and the items
            // change later.
            var task = GetVesselDetails(_vesselUserMenuItem);
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>
                {
                        new MenuItem()
                        {
                             Label = "Vessel Simulation",
                             Command = VesselSimulationCommand,
                             Icon = new ResourceIcon("ViewGeometry")
                        },
                        new MenuItem()
                        {
                             Label = "Vessel AIS Plot",
                             Command = VesselAISPlotCommand,
                             Icon = new ResourceIcon("ViewGeometry")
                        }
                };

            return contextMenu;
        }

        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            // The busy counter is incremented here and decremented in finally, so it stays
            // balanced whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                _userDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch(OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

        }
        private async Task GetVesselDetails(UserMenuItem _userMenuItem)
        {
            // One token covers both the user lookup and the vessel list request.
            CancellationToken token = GetCurrentCancellationToken();
            await GetCurrentUser(token);

            List<SearchVessel> result = null;

            AddIsBusy();
            try
            {
                // VesselId and MenuTypeIdentifier both take the menu item's Identifier, and
                // MenuType is the code from GetMenuType.
                result = await VMService.DataService.VesselServiceCoreAPI.GetVesselList(new SearchVesselRequest
                {
                    VesselId = _vesselUserMenuItem.Identifier,
                    MenuTypeIdentifier = _vesselUserMenuItem.Identifier,
                    MenuType = GetMenuType(_vesselUserMenuItem),
                    UserId = _userDetail.UserId,

                }, token);
            }
            catch(OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Null (cancelled) or empty results leave the list and selection untouched; otherwise
            // the existing items are replaced by the loaded vessels.
            if (result != null && result.Any())
            {
                Clear();
                AddRange(result.Select(x => new SearchVesselViewModel(x, NavigationContext)).ToList());
                // Selecting the first loaded vessel runs OnSelectedItemChanged, so listeners hear
                // about the new list at once.
                SelectedVessel = this.FirstOrDefault();
            }
        }

        /// <summary>
        /// Maps the menu item type to the code sent as MenuType; for example FleetUserAssociation
        /// gives "O" and EventMonitoring gives "EM", while any type not listed, such as Vessel,
        /// gives an empty string.
        /// </summary>
        private string GetMenuType(UserMenuItem _vesselUserMenuItem)
        {
            switch (_vesselUserMenuItem.UserMenuItemType)
            {
                case UserMenuItemType.Company:
                case UserMenuItemType.VesselOwnership:
                   return "C";

                case UserMenuItemType.FleetOwnership:
                case UserMenuItemType.FleetUserAssociation:
                    return "O";

                case UserMenuItemType.FleetActive:
                    return "F";

                case UserMenuItemType.FavouriteVessels:
                    return "U";

                case UserMenuItemType.Routing:
                    return "R";

                case UserMenuItemType.LiveMap:
                    return "L";

                case UserMenuItemType.EventMonitoring:
                    return "EM";

                case UserMenuItemType.RouteEstimation:
                    return "RE";

                case UserMenuItemType.LiveMapVessel:
                    return "LM";

                case UserMenuItemType.RouteComparison:
                    return "RL";
            }

            return "";
        }

        private void OnSelectedItemChanged()
        {
            var vessel = SelectedVessel?.Entity;
            // The message carries the context ID so receivers can tell which view it came from;
            // when the selection is cleared, a null vessel is sent.
            Messenger.Default.Send(new SelectionMessage<SearchVessel>(vessel, NavigationContext.ID));

            _onVesselChanged?.Invoke();

            // All three CanExecute checks depend on SelectedVessel, so bound controls must
            // re-query them after each change.
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Only this check reads the field; the other two go through getters that create the
            // command on demand, so they always pass and create those commands if they are
            // missing.
            if (_vesselSimulationCommand != null)
                VesselSimulationCommand.RaiseCanExecuteChanged();

            if (VesselAISPlotCommand != null)
                VesselAISPlotCommand.RaiseCanExecuteChanged();

            if (AISSeaRoutesComparisonCommand != null)
                AISSeaRoutesComparisonCommand.RaiseCanExecuteChanged();
        }

        private bool CanShowSimulation()
        {
            return SelectedVessel != null;
        }


        private void VesselSimulation()
        {
            if (SelectedVessel != null)
            {

                try
                {
                    // Opens the simulation view for the selected vessel's id; a cancellation is
                    // swallowed.
                    VMService.ModuleNavigationService.Autolog.AutoLogVesselSimulation(SelectedVessel.VesselId);
                }
                catch (OperationCanceledException)
                {

                }
            }
        }


        private bool CanShowAISPlot()
        {
            return SelectedVessel != null;
        }

        private void VesselAISPlot()
        {
            if (SelectedVessel != null)
            {

                try
                {
                    VMService.ModuleNavigationService.Autolog.AutoLogAISPlotNavigation(SelectedVessel.VesselId);
                }
                catch (OperationCanceledException)
                {

                }
            }
        }


        private bool CanShowAISSeaRoutesComparison()
        {
            return SelectedVessel != null;
        }

        private void AISSeaRoutesComparison()
        {
            if (SelectedVessel != null)
            {
                try
                {
                    VMService.ModuleNavigationService.Autolog.AISSeaRoutesComparisonNavigation(SelectedVessel.VesselId);
                }
                catch (OperationCanceledException)
                {

                }
            }
        }

        public override void Cleanup()
        {
            // The sea routes comparison command field is not reset here.
            _vesselSimulationCommand = null;
            _vesselAISPlotCommand = null;

            // This runs OnSelectedItemChanged before the callback is cleared, so listeners get a
            // final null selection, the callback runs once more, and RaiseCommandChanges recreates
            // the AIS plot command through its getter.
            SelectedVessel = null;

            if (MasterContextMenu != null)
            {
                MasterContextMenu.Clear();
                MasterContextMenu = null;
            }

            _onVesselChanged = null;

            base.Cleanup();
        }
        
    }
}
