/*
 * Drives the components tab of a catalogue detail view. It lists the components mapped to the
 * current catalogue and offers map and unmap menu items, each shown only when its module security
 * key grants permission. Initialise builds the menus once. Each Refresh rebuilds the component
 * collection for the new catalogue parameter and links its selection changes to whether the unmap
 * command is enabled. Mapping is handed to navigation, while unmapping goes through a confirmation
 * dialog, an async save and an entity change message on the parameter. Cleanup tears the menus,
 * the collection and the commands down.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Components
{
    public class CatalogueComponentsTabViewModel : TabItemViewModel<CatalogueHeaderDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// Recreated on every Refresh and disposed in CleanUpData; it stays null until a parameter
        /// with a non-empty CatId arrives, which is why each unmap path checks it for null.
        /// </summary>
        private CatalogueComponentCollectionViewModel _mappedComponents;
        /// <summary>
        /// Action list that holds the map item first, followed by a copy of any context menu items.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private SpecialisedObservableCollection<MenuItem> _ComponentContextMenu;
        private RelayCommand _mapComponent;
        private RelayCommand _unmapComponent;

        #endregion Fields

        #region Properties

        public CatalogueComponentCollectionViewModel MappedComponents
        {
            get => _mappedComponents;
            set => Set(() => MappedComponents, ref _mappedComponents, value);
        }

        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get => _manageAction;
            set => Set(() => ManageAction, ref _manageAction, value);
        }

        public SpecialisedObservableCollection<MenuItem> ComponentContextMenu
        {
            get => _ComponentContextMenu;
            set => Set(() => ComponentContextMenu, ref _ComponentContextMenu, value);
        }

        /// <summary>
        /// Created lazily on first access and cleared in Cleanup, so a later access builds a fresh
        /// command.
        /// </summary>
        public RelayCommand MapComponent => _mapComponent ?? (_mapComponent = new RelayCommand(NavigateMapComponent));

        /// <summary>
        /// Enabled only while the mapped collection has a selection; RaiseCommandChanged makes the
        /// UI re-query this when the selection changes.
        /// </summary>
        public RelayCommand UnMapComponent => _unmapComponent ?? (_unmapComponent = new RelayCommand(NavigateUnMapComponent, CanUnMapComponent));

        #endregion Properties

        #region Constructor

        public CatalogueComponentsTabViewModel()
        {
        }

        public CatalogueComponentsTabViewModel(INavigationContext context) : base(context, "COMPONENTS", false)
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Appends into ManageAction, so ManageAction must already exist and ComponentContextMenu
        /// should already be built; Initialise keeps that order.
        /// </summary>
        private void GetMenuItems()
        {
            // Only a permission equal to true adds the item; anything else leaves it out.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "5FE2F79A-8AB2-4688-9554-B125CB5B4FF6").Permission == true)
            {
                ManageAction.Add(new Common.ViewModel.Menu.MenuItem("Map Component", "Map Component", "MapGeometry", MapComponent) { EllipseSize = 17 });
            }
            if (ComponentContextMenu != null && ComponentContextMenu.Any())
            {
                ManageAction.AddRange(ComponentContextMenu);
            }
        }

        /// <summary>
        /// The local variable shadows the field, so the result reaches the field only through the
        /// caller's assignment; the collection is empty when the unmap permission is not granted.
        /// </summary>
        protected SpecialisedObservableCollection<MenuItem> CreateActions()
        {
            SpecialisedObservableCollection<MenuItem> _ComponentContextMenu = new SpecialisedObservableCollection<MenuItem>();
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "96E52008-22FD-4EC8-AE64-1D7C34C271F8").Permission == true)
            {
                _ComponentContextMenu.Add(new Common.ViewModel.Menu.MenuItem("Unmap Component", "Unmap Component", "UnMapGeometry", UnMapComponent) { EllipseSize = 18 });
            }
            return _ComponentContextMenu;
        }

        private void NavigateMapComponent()
        { 
            // Hands the navigation context and the current catalogue parameter to the module
            // navigation service.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapComponentToCatalogue(NavigationContext, Parameter);
        }

        private bool CanUnMapComponent()
        {
            return MappedComponents != null && MappedComponents.SelectedItems != null && MappedComponents.SelectedItems.Any();
        }

        private void NavigateUnMapComponent()
        {
            VMService.DialogService.Confirm("Are you sure you want to unmap selected component(s)?", UnMapCatalogueComponents);
        }

        private void UnMapCatalogueComponents(bool? obj)
        {
            // Only an explicit true from the dialog proceeds; false or null does nothing.
            if (obj == true)
            {
                if (MappedComponents != null && MappedComponents.SelectedItems != null && MappedComponents.SelectedItems.Any())
                {
                    // The task is discarded, so this callback returns before the save completes.
                    _ = UnMapCatalogueComponentAsync();
                }               
            }
        }

        private async Task UnMapCatalogueComponentAsync()
        {
            // Rechecked here so the method does not depend on its caller having checked the
            // selection.
            if (MappedComponents != null && MappedComponents.SelectedItems != null && MappedComponents.SelectedItems.Any())
            {
                List<String> _selectedItems = new List<string>();
                if (MappedComponents != null && MappedComponents.Any())
                {
                    // The request carries the components that stay mapped, not the removed ones.
                    // For example, if A, B and C are mapped and B is selected, A and C are sent,
                    // which unmaps B. Selecting every component sends an empty list.
                    _selectedItems = MappedComponents.Except(MappedComponents.SelectedItems).Select(x => x.PtrId).ToList();
                    bool _result = false;
                    // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
                    // state is released even when the save throws.
                    AddIsBusy();
                    try
                    {
                        SaveCatalogueEquipmentsRequest request = new SaveCatalogueEquipmentsRequest
                        {
                            VesselComponentId = _selectedItems,
                            CatalogId = Parameter.CatId
                        };
                        _result = await VMService.DataService.PurchasingDataserviceAPI.SaveCatalogueEquipments(request, GetCurrentCancellationToken());
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // If the call throws, _result stays false and no success alert appears.
                    if (_result == true)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Component(s) unmapped successfully.");
                    }
                    // Raised whether or not the save succeeded, so listeners are told the
                    // catalogue changed in either case.
                    Parameter.RaiseEntityChangeMessage(ChangeTypes.Updated);
                }
            }
        }

        private void RaiseCommandChanged()
        {
            // Null-conditional because the command is created lazily; if it was never used, there
            // is nothing to notify.
            _unmapComponent?.RaiseCanExecuteChanged();
        }
        private void CleanUpData()
        {
            if (MappedComponents != null)
            {
                // The handler is detached before disposal so the old collection no longer drives
                // the command.
                MappedComponents.OnSelectedItemsChanged -= RaiseCommandChanged;
                MappedComponents.Cleanup();
                MappedComponents = null;
            }
        }

        public override void Initialise()
        {
            ComponentContextMenu = CreateActions();
            // Assigns the backing field directly, so no property change is raised for ManageAction
            // here.
            _manageAction = new SpecialisedObservableCollection<Common.ViewModel.Menu.MenuItem>();
            GetMenuItems();
            base.Initialise();
        }

        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            // Disposes the previous catalogue's collection first, so its handler is not left
            // attached.
            CleanUpData();
            if (parameter != null && !string.IsNullOrEmpty(parameter.CatId))
            {
                MappedComponents = new CatalogueComponentCollectionViewModel(NavigationContext, parameter.CatId, true, true);
                MappedComponents.OnSelectedItemsChanged += RaiseCommandChanged;
                MappedComponents.Refresh();

                // The tab is visible only when CatType equals the description of SuppliedSERV or
                // SuppliedTS. With a null parameter or an empty CatId, this line is skipped and
                // IsVisible keeps its previous value.
                IsVisible = parameter.CatType == EnumsHelper.GetDescription(PurchaseOrderType.SuppliedSERV) || parameter.CatType == EnumsHelper.GetDescription(PurchaseOrderType.SuppliedTS);
            }
            // Called even when no collection was created, so the unmap command re-evaluates to
            // disabled.
            RaiseCommandChanged();
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (ManageAction != null)
            {
                ManageAction.Cleanup();
                ManageAction.Clear();
                ManageAction = null;
            }
            if (ComponentContextMenu != null)
            {
                ComponentContextMenu.Cleanup();
                ComponentContextMenu.Clear();
                ComponentContextMenu = null;
            }
            CleanUpData();
            // Clearing the command fields lets the lazy getters build new commands if the tab is
            // initialised again.
            _mapComponent = null;
            _unmapComponent = null;
            base.Cleanup();
        }

        #endregion Methods
    }
}
