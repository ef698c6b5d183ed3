/*
 * Backs a catalogue's "SYSTEM AREA" tab. It lists the system areas mapped to the catalogue and
 * offers map and unmap actions, each shown only when the user holds the matching module security
 * key. Initialise builds the menus once. Refresh reloads the mapped list for the given catalogue
 * and shows the tab only for certain catalogue types. Unmapping asks for confirmation, then saves
 * the catalogue's remaining unselected system areas through the data service and reloads the list.
 * The unmap command's enabled state follows the list's selection through a callback set on each
 * freshly loaded collection.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

// ReSharper disable once CheckNamespace
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.SystemArea
{
    public class CatalogueSystemAreaTabViewModel :  TabItemViewModel<CatalogueHeaderDetailViewModel >
    {
        #region Field
        private SpecialisedObservableCollection<CatalogueSystemareaDetailViewModel> _mappedSystemArea;
        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private SpecialisedObservableCollection<MenuItem> _systemAreaContextMenu;

        private RelayCommand _mapSystemAreaToCatalogue;
        private RelayCommand _unmapSystemAreaToCatalogue;
        #endregion

        #region Properties
        public SpecialisedObservableCollection<CatalogueSystemareaDetailViewModel> MappedSystemArea
        {
            get => _mappedSystemArea;
            set =>Set(() => MappedSystemArea, ref _mappedSystemArea, value);
        }

        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get => _manageAction;
            set =>Set(() => ManageAction, ref _manageAction, value);
        }

        public SpecialisedObservableCollection<MenuItem> SystemAreaContextMenu
        {
            get => _systemAreaContextMenu;
            set => Set(() => SystemAreaContextMenu, ref _systemAreaContextMenu, value);
        }

        public RelayCommand MapSystemAreaToCatalogue
        {
            get
            {
                // Created on first access and cached; Cleanup clears the field, so a later access
                // builds a new command.
                return _mapSystemAreaToCatalogue ??=
                    new RelayCommand(NavigateMapSystemAreaToCatalogue);
            }
        }

        public RelayCommand UnMapSystemAreaToCatalogue
        {
            get
            {
                // CanUnMapSystemAreaToCatalogue decides whether the command can run, and
                // RaiseCommandChanged asks for that check again.
                return _unmapSystemAreaToCatalogue ??=
                    new RelayCommand(NavigateUnMapSystemAreaToCatalogue, CanUnMapSystemAreaToCatalogue );
            }
        }

        #endregion

        #region Constructor
        public CatalogueSystemAreaTabViewModel(INavigationContext context) : base(context,"SYSTEM AREA",false)
        {
        }


        #endregion
       

        #region Methods

        /// <summary>
        /// Needs ManageAction to exist already and SystemAreaContextMenu to be built first;
        /// Initialise sets both up before calling this. The map item goes first, then the unmap
        /// items are appended after it.
        /// </summary>
        private void GetMenuItems()
        {

            if (VMService.ModuleService.GetSecurityKey(
                "ProcurementMaintenance",
                "16B1450B-04EF-44A5-B6DA-CF81614F9871").Permission)
            {
                ManageAction.Add(new MenuItem("Map System Area", "Map System Area", "MapGeometry",
                        MapSystemAreaToCatalogue)
                { EllipseSize = 17 });
            }


            if (SystemAreaContextMenu != null && SystemAreaContextMenu.Any())
            {
                ManageAction.AddRange(SystemAreaContextMenu);
            }
        }


        /// <summary>
        /// Returns a new collection that holds the unmap item only when the user has its security
        /// key; without the key it is empty.
        /// </summary>
        protected SpecialisedObservableCollection<MenuItem> CreateActions()
        {
            var actionMenu = new SpecialisedObservableCollection<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey(
                "ProcurementMaintenance",
                "0431DC59-55B9-4770-8D1C-C516C4310BBF").Permission)
            {
                actionMenu.Add(new MenuItem("Unmap System Area", "Unmap System Area", "UnMapGeometry",
                    UnMapSystemAreaToCatalogue) { EllipseSize = 18 });
            }

            return actionMenu;
        }


        #region  Navigation Methods

        private void NavigateMapSystemAreaToCatalogue()
        {
            // Hands the current catalogue header (Parameter) to the map screen.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapSystemArea(NavigationContext, Parameter);

        }
        /// <summary>
        /// True only when the list exists and at least one row is selected; a null list or an empty
        /// selection disables unmapping.
        /// </summary>
        private bool CanUnMapSystemAreaToCatalogue()
        {
            return MappedSystemArea != null
                   && MappedSystemArea.SelectedItems != null
                   && MappedSystemArea.SelectedItems.Any();
        }

        private void NavigateUnMapSystemAreaToCatalogue()
        {
            // The dialog passes the user's answer as a nullable bool to UnMapCatalogueSystemArea.
            VMService.DialogService.Confirm("Are you sure you want to unmap selected system area(s)?",
                UnMapCatalogueSystemArea);
        }

        #endregion

        private void UnMapCatalogueSystemArea(bool? obj)
        {
            // Only an explicit true continues; false or null does nothing.
            if (obj is true)
            {
                // The selection is checked again at the moment of confirmation.
                if (MappedSystemArea != null && MappedSystemArea.SelectedItems != null &&
                    MappedSystemArea.SelectedItems.Any())
                {
                    NavigateUnMapSystemAreaToCatalogueAsync();
                }

            }
        }

        private async Task NavigateUnMapSystemAreaToCatalogueAsync()
        {
            List<string> _selectedIds = new List<string>();

              if (MappedSystemArea != null && MappedSystemArea.SelectedItems != null &&
                  MappedSystemArea.SelectedItems.Any())
                _selectedIds = MappedSystemArea.Except(MappedSystemArea.SelectedItems).Select(x => x.PgrId).ToList();
          
            var result = false;

            // Paired with RemoveIsBusy in the finally block, so the busy state is released even if
            // the save throws.
            AddIsBusy();

            try
            {
                var request = new SaveCatalogueSystemAreaRequest
                {
                    SystemAreaIds = _selectedIds,
                    CatalogueId = Parameter.CatId
                };

                // If the call throws, result stays false and no success alert is shown.
                result = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogueSystemArea(request, GetCurrentCancellationToken());


            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "System area(s) unmapped successfully.");
            }    

            // Reloads from the service whether or not the save succeeded, so the list shows the
            // stored mapping.
            Refresh(Parameter);

        }

      
        private void RaiseCommandChanged()
        {

            // Uses the backing field so no command is created here; the null check covers the time
            // before first access and after Cleanup.
            _unmapSystemAreaToCatalogue?.RaiseCanExecuteChanged();
        }
        private async void GetDetails(string catalogueId)
        {
            var result = new List<Contracts.DtoClasses.CatalogueSystemareaDetail>();

            
            // A new collection on every load drops the old rows and their selection. The selection
            // callback is attached before any rows arrive.
            MappedSystemArea = new SpecialisedObservableCollection<CatalogueSystemareaDetailViewModel>();
            MappedSystemArea.OnSelectedItemsChanged = RaiseCommandChanged;
          
       

       

            AddIsBusy();

            try
            {


                result = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueMappedSystemArea(
                              new GetCatalogueMappedSystemAreaRequest()
                              {
                                  CatalogueId = catalogueId 
                              }, GetCurrentCancellationToken());

                


            }
            catch (Exception)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result, including after an exception, leaves the tab with an empty
            // list.
            if (result != null && result.Any())
            {

                MappedSystemArea.AddRange(result
                    .Select(x => new CatalogueSystemareaDetailViewModel(x, NavigationContext)).ToList());

                   
            }
        }

        public override void Initialise()
        {
           

            // Must run before GetMenuItems, which appends these items to ManageAction.
            SystemAreaContextMenu = CreateActions();
            ManageAction = new SpecialisedObservableCollection<MenuItem>();

            GetMenuItems();

            base.Initialise();
        }

        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            // A null parameter is ignored: nothing reloads, visibility is unchanged and the base
            // refresh is skipped.
            if (parameter != null)
            {

                GetDetails(parameter.CatId);
                // Visible only when the catalogue type equals the description text of the
                // Miscellaneous or SpareStore purchase order type.
                IsVisible = parameter.CatType == PurchaseOrderType.Miscellaneous.GetDescription() ||
                            parameter.CatType == PurchaseOrderType.SpareStore.GetDescription();
                // The list was just replaced with an empty collection, so this normally disables
                // unmap until rows are selected.
                RaiseCommandChanged();
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Releases the collections and clears the commands and their fields, then lets the base
        /// class clean up last.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedSystemArea != null)
            {
                MappedSystemArea.Cleanup();
                MappedSystemArea = null;
            }

            _mapSystemAreaToCatalogue = null;
            _unmapSystemAreaToCatalogue = null;
           
            if (ManageAction != null)
            {
                ManageAction.Cleanup();
                ManageAction.Clear();
                ManageAction = null;
            }
            if (SystemAreaContextMenu != null)
            {
                SystemAreaContextMenu.Cleanup();
                SystemAreaContextMenu.Clear();
                SystemAreaContextMenu = null;
            }


            base.Cleanup();
        }


        #endregion

    }
}
