/*
 * Drives the vessels tab for one catalogue. Each refresh builds a new collection of the vessels
 * mapped to that catalogue, and wires its selection and load callbacks to re-evaluate three
 * commands. Mapping opens a separate navigation flow that can call back into Refresh. Unmapping
 * asks for confirmation and then saves the list of vessels that should stay mapped. Replicating
 * saves the catalogue header with its replicate-to-all-vessels flag set. Initialise builds the
 * permission-filtered menus that expose these commands. Cleanup drops the collection, the menus
 * and the cached commands, which are rebuilt lazily on next access.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Vessel
{
    /// <summary>
    /// This class contains the view model for vessel tab on catalogue maintainer start page.
    /// </summary>
    public class CatalogueVesselTabViewModel : TabItemViewModel<CatalogueHeaderDetailViewModel>
    {
        #region Member Variables

        /// <summary>
        /// Instance of mapped vessels
        /// </summary>
        private CatalogueVesselCollectionViewModel _mappedVessels;

        /// <summary>
        /// Instance to manage action
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _manageAction;

        /// <summary>
        /// Instance to vessel context menu
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _vesselContextMenu;

        /// <summary>
        /// Variable for is catalogue replace to all vessel variable
        /// </summary>
        private bool _isCatalogueRepToAllVessel;

        /// <summary>
        /// Created lazily by their properties and set back to null in Cleanup. RaiseCommandChange
        /// works through these fields, so it reaches the same instances the view is bound to.
        /// </summary>
        private RelayCommand _mapVessel;
        private RelayCommand _unmapVessel;
        private RelayCommand _replicateCatalogueToAllVessel;


        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the mapped vessel
        /// </summary>
        public CatalogueVesselCollectionViewModel MappedVessels
        {
            get { return _mappedVessels; }
            set
            {
                Set(() => MappedVessels, ref _mappedVessels, value);
            }
        }

        /// <summary>
        /// Gets or sets the manage action
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get { return _manageAction; }
            set
            {
                Set(() => ManageAction, ref _manageAction, value);
            }
        }

        /// <summary>
        /// Gets or sets the vessel context menu
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> VesselContextMenu
        {
            get { return _vesselContextMenu; }
            set
            {
                Set(() => VesselContextMenu, ref _vesselContextMenu, value);
            }
        }

        /// <summary>
        /// Gets or sets the value for catalogue replace to all vessel
        /// </summary>
        public bool IsCatalogueRepToAllVessel
        {
            get { return _isCatalogueRepToAllVessel; }
            set
            {
                Set(() => IsCatalogueRepToAllVessel, ref _isCatalogueRepToAllVessel, value);
            }
        }

        public RelayCommand MapVessel
        {
            get
            {
                return _mapVessel ?? (_mapVessel = new RelayCommand(
                    NavigateMapVessel, CanNavigateMapVessel));
            }
        }

        public RelayCommand UnMapVessel
        {
            get
            {
                // Enabled only while at least one mapped vessel is selected. RaiseCommandChange
                // re-evaluates this whenever the collection reports a selection change.
                return _unmapVessel ?? (_unmapVessel = new RelayCommand(
                    NavigateUnMapVessel, CanUnMapVessel));
            }
        }

        public RelayCommand ReplicateCatalogueToAllVessel
        {
            get
            {
                return _replicateCatalogueToAllVessel ?? (_replicateCatalogueToAllVessel = new RelayCommand(
                    ReplicateToAllVessel, CanReplicateToAllVessel));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogueVesselTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The navigation context</param>
        public CatalogueVesselTabViewModel(INavigationContext context) : base(context, "VESSELS", false)
        {
            // Do nothing
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the menu items
        /// </summary>
        private void GetMenuItems()
        {
            // Map Vessel is added only when the user holds this security key's permission. The
            // items from CreateActions are then appended, so ManageAction lists Map Vessel first
            // and Unmap Vessel after it, each present only when permitted. ManageAction must
            // already exist; Initialise creates it just before calling this method.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "795E38CA-A296-4D7D-80A7-6159E4A9C66D")
                                   .Permission)
            {
                ManageAction.Add(new MenuItem("Map Vessel", "Map Vessel", "MapGeometry",
                      MapVessel) { EllipseSize = 17 });
            }

            // Without the unmap permission the context menu is empty, and nothing is appended.
            if (VesselContextMenu != null && VesselContextMenu.Any())
            {
                ManageAction.AddRange(VesselContextMenu);
            }
        }

        /// <summary>
        /// Returns a new collection on each call. It holds only Unmap Vessel, and only when this
        /// security key grants permission; otherwise it is empty.
        /// </summary>
        protected SpecialisedObservableCollection<MenuItem> CreateActions()
        {
            SpecialisedObservableCollection<MenuItem> manageActions = new SpecialisedObservableCollection<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "DCF6153D-0737-4799-BB3F-6F1F46D9EAE4")
                   .Permission)
            {
                manageActions.Add(new MenuItem("Unmap Vessel", "Unmap Vessel", "UnMapGeometry", UnMapVessel) { EllipseSize = 18 });
            }

            return manageActions;
        }

        /// <summary>
        /// Checks whether the vessel can be mapped
        /// </summary>
        private bool CanNavigateMapVessel()
        {
            // Mapping is disabled when no catalogue is loaded or when the catalogue already
            // replicates to all vessels.
            return Parameter != null && !Parameter.CatReplicateToAllVessel;
        }

        /// <summary>
        /// Create the map vessel view
        /// </summary>
        private void NavigateMapVessel()
        {
            if (Parameter != null)
            {
                // Opens the mapping view for this catalogue id and passes RefreshAction, which
                // lets that flow reload this tab's list.
                VMService.ModuleNavigationService.ProcurementMaintenance.
                     ProcurementMaintenanceNavigationCatalogueVesselMapping(NavigationContext, Parameter.CatId, RefreshAction);
            }            
        }

        /// <summary>
        /// Reloads only when a catalogue is loaded; Refresh builds a new mapped-vessel collection
        /// for it.
        /// </summary>
        private void RefreshAction()
        {
            if(Parameter!= null)
            {
             Refresh(Parameter);
            }
        }

        /// <summary>
        /// Checks whether the selected vessels can be unmapped
        /// </summary>
        private bool CanUnMapVessel()
        {
            return MappedVessels != null && MappedVessels.SelectedItems != null && MappedVessels.SelectedItems.Any();
        }

        /// <summary>
        /// Navigates the unmap vessel
        /// </summary>
        private void NavigateUnMapVessel()
        {
            // Unmapping goes through a confirmation dialog, whose result is passed to
            // UnMapCatalogueVessels.
            VMService.DialogService.Confirm("Are you sure you want to unmap selected vessel(s)?", UnMapCatalogueVessels);
        }

        /// <summary>
        /// Unmaps the catalogue vessels
        /// </summary>
        /// <param name="obj">The confirmation result</param>
        private void UnMapCatalogueVessels(bool? obj)
        {
            // Proceeds only on an explicit true; a false or null result does nothing.
            if (obj.HasValue && obj == true)
            {
                if (MappedVessels != null && MappedVessels.SelectedItems != null && MappedVessels.SelectedItems.Any())
                {
                    // The map call is sent the vessels to keep, not the selected ones: all mapped
                    // ids minus the selected ids. For example, mapped A, B, C with B selected
                    // sends [A, C], and selecting all three sends an empty list. The returned task
                    // is not awaited.
                    Task saveVesselMap = SaveUnMapVessel(MappedVessels.Select(x => x.VesId).ToList().Except(MappedVessels.SelectedItems.Select(x => x.VesId).ToList()).ToList());
                }
            }
        }

        /// <summary>
        /// Saves the unmap vessel asynchronously
        /// </summary>
        /// <param name="vesselId">The vessel id</param>
        private async Task SaveUnMapVessel(List<string> vesselId)
        {
            if (Parameter != null)
            {
                bool result = false;

                AddIsBusy();

                // Releases the previous request's token before creating a new one for this save.
                ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();

                try
                {
                    MapVesselToCatalogueRequest request = new MapVesselToCatalogueRequest()
                    {
                        VesselIds = vesselId,
                        CatalogueId = Parameter.CatId
                    };

                    // Only cancellation is caught here. A cancelled save leaves result false, so
                    // no alert, refresh or message follows.
                    result = await VMService.DataService.PurchasingDataserviceAPI.
                        MapVesselToCatalogue(request, token);
                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();

                if (result == true)
                {
                    //Show alert for success
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Vessel un-mapped successfully.");
                    // Reloads this tab's list, then broadcasts an update carrying only the
                    // catalogue id and this navigation context's ID (empty when there is no
                    // context). Listeners for catalogue changes receive it.
                    Refresh(Parameter);

                    Messenger.Default.Send(new EntityChangedMessage<CatalogueDetail>(
                        new CatalogueDetail() { CatId = Parameter.CatId }, ChangeTypes.Update,
                        NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        /// <summary>
        /// Checks whether catalogue can be replicated to all vessel
        /// </summary>
        /// <returns>True if catalogue can be replicated</returns>
        private bool CanReplicateToAllVessel()
        {
            // Replication is offered only when a catalogue is loaded, it is not already
            // replicating, and it has no individually mapped vessels. RefreshCompleted re-raises
            // CanExecuteChanged after the list loads, so this check is repeated against the loaded
            // vessels.
            return Parameter != null && !Parameter.CatReplicateToAllVessel && MappedVessels != null &&
                !MappedVessels.Any();
        }

        /// <summary>
        /// Replicate to all vessel
        /// </summary>
        private void ReplicateToAllVessel()
        {
            // Parameter is not null-checked here; the command's CanExecute already requires it.
            // The request copies only these header fields and forces the replicate flag to true.
            // The save task is not awaited.
            CatalogueHeaderDetail request = new CatalogueHeaderDetail()
            {
                CatId = Parameter.CatId,
                CatIsActive = Parameter.CatIsActive,
                CatIsContract = Parameter.CatIsContract,
                CatReplicateToAllVessel = true,
                CatName = Parameter.CatName
            };

            Task<bool> saveCatalogueHeaderDetailResult = SaveCatalogueHeaderDetailAsync(request);
        }

        /// <summary>
        /// Save catalogue header detail
        /// </summary>
        /// <param name="request">The instance of request</param>
        private async Task<bool> SaveCatalogueHeaderDetailAsync(CatalogueHeaderDetail request)
        {
            bool response = false;

            AddIsBusy();

            try
            {
                // A new cancellation token is created for this save. Only cancellation is caught,
                // and finally clears the busy indicator whether the call succeeds or throws.
                response = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogueHeaderDetail(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response == true)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Catalogue replicated to all vessel(s).");

                // On success the loaded header raises an update change message; this tab does not
                // reload itself here.
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Update);
            }

            return response;
        }

        /// <summary>
        /// Raises can execute change command
        /// </summary>
        private void RaiseCommandChange()
        {
            // A command field stays null until its property is first read, so only commands
            // already created are re-evaluated.
            if (_unmapVessel != null)
            {
                _unmapVessel.RaiseCanExecuteChanged();
            }
            if (_mapVessel != null)
            {
                _mapVessel.RaiseCanExecuteChanged();
            }
            if (_replicateCatalogueToAllVessel != null)
            {
                _replicateCatalogueToAllVessel.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Refresh complete
        /// </summary>
        private void RefreshCompleted()
        {
            // Called by the collection when its load finishes, so command enablement reflects the
            // loaded vessels. For example, replication becomes unavailable once any vessel is
            // listed.
            RaiseCommandChange();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Initializes the instance of <see cref="CatalogueVesselTabViewModel"/> class.
        /// </summary>
        public override void Initialise()
        {
            // The order matters. The context menu must exist before GetMenuItems copies it into
            // ManageAction, and ManageAction must exist before GetMenuItems adds to it.
            VesselContextMenu = CreateActions();
            ManageAction = new SpecialisedObservableCollection<MenuItem>();
            GetMenuItems();
            base.Initialise();
        }

        /// <summary>
        /// Refreshes the data
        /// </summary>
        /// <param name="parameter">The parameter</param>
        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null)
            {
                // Each refresh builds a new collection for the catalogue id and hooks its
                // callbacks before loading it. Selection changes and load completion then
                // re-evaluate the commands.
                IsCatalogueRepToAllVessel = parameter.CatReplicateToAllVessel;
                MappedVessels = new CatalogueVesselCollectionViewModel(NavigationContext, parameter.CatId, true);
                MappedVessels.OnSelectedItemsChanged = RaiseCommandChange;
                MappedVessels.OnRefreshComplete = RefreshCompleted;
                MappedVessels.Refresh();
            }

            // Re-evaluates the commands straight away, including for a null parameter, because the
            // new collection has not finished loading yet.
            RaiseCommandChange();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleanup instance of <see cref="CatalogueVesselTabViewModel"/> class.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedVessels != null)
            {
                MappedVessels.Cleanup();
                MappedVessels = null;
            }

            // The menus are cleaned up and emptied before being dropped.
            if (ManageAction != null)
            {
                ManageAction.Cleanup();
                ManageAction.Clear();
                ManageAction = null;
            }

            if (VesselContextMenu != null)
            {
                VesselContextMenu.Cleanup();
                VesselContextMenu.Clear();
                VesselContextMenu = null;
            }

            // Nulling the cached commands means the next property access creates new ones.
            _mapVessel = null;
            _unmapVessel = null;
            _replicateCatalogueToAllVessel = null;

            base.Cleanup();
        }

        #endregion
    }
}
