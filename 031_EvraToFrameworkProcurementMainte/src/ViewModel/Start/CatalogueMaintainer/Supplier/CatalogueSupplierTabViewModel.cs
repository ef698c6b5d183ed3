/*
 * Drives the suppliers tab of a catalogue detail screen. It loads the suppliers mapped to the
 * catalogue given to Refresh into a selectable collection and offers commands to attach a
 * supplier, add or view prices, manage technical offices and delete a mapping. Initialise builds
 * the menus from module security keys, and CreateActions' per-supplier items are appended to the
 * manage menu. Selection changes re-evaluate command enablement through RaiseCommandChanged.
 * Screens opened from here receive RefreshAction so the list reloads afterwards, and a delete also
 * clears the supplier's office mapping, reloads and broadcasts an entity-changed message.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CatalogueMaintainer.Supplier
{
    public class CatalogueSupplierTabViewModel : TabItemViewModel<CatalogueHeaderDetailViewModel>
    {
        /// <summary>
        /// Catalogue type code copied from Parameter on each non-null Refresh; SparePartTypeLabel
        /// compares it with the key of PurchaseOrderType.ConsumableOrder.
        /// </summary>
        private string _catalogType;
        private SpecialisedObservableCollection<CatalogSupplierDetailsViewModel> _mappedSupplierCollection;
        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private SpecialisedObservableCollection<MenuItem> _supplierContextMenu;
        /// <summary>
        /// Set to true in Initialise when the module denies the same security key that gates Attach
        /// Supplier and Manage Technical Office, and passed on as IsViewMode when the office
        /// mapping screen is opened.
        /// </summary>
        bool isOfficeViewMode;
        /// <summary>
        /// Command fields are created lazily by their properties; RaiseCommandChanged only notifies
        /// the ones already created, and Cleanup sets all of them back to null.
        /// </summary>
        private RelayCommand _attachSupplierCommand;
        private RelayCommand _deleteSupplierCommand;
        private RelayCommand _addPriceCommand;
        private RelayCommand _viewPriceCommand;
        public RelayCommand _mappedOfficeCommand;
        public RelayCommand<CatalogSupplierDetailsViewModel> _mappedOfficeByLinkCommand;
        /// <summary>
        /// Created once when first needed; later refreshes clear and refill the same instance
        /// instead of replacing it.
        /// </summary>
        public SpecialisedObservableCollection<CatalogSupplierDetailsViewModel> MappedSupplierCollection
        {
            get { return _mappedSupplierCollection; }
            set { Set(() => MappedSupplierCollection, ref _mappedSupplierCollection, value); }
        }
        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get { return _manageAction; }
            set { Set(() => ManageAction, ref _manageAction, value); }
        }
        public SpecialisedObservableCollection<MenuItem> SupplierContextMenu
        {
            get { return _supplierContextMenu; }
            set { Set(() => SupplierContextMenu, ref _supplierContextMenu, value); }
        }

        /// <summary>
        /// Yields "CONSUMABLE QUALITY" when the catalogue type equals the consumable order key and
        /// "SPARE PART TYPE" otherwise, including before the first Refresh while _catalogType is
        /// still null; Refresh raises its change notification.
        /// </summary>
        public string SparePartTypeLabel
        {
            get
            {
                return _catalogType == EnumsHelper.GetKeyValue(PurchaseOrderType.ConsumableOrder) ? "Consumable Quality".ToUpper() : "Spare Part Type".ToUpper();
            }


        }
        /// <summary>
        /// The "field = field ?? new" pattern builds the command on first read and returns that
        /// same instance afterwards; this one has no CanExecute, so it is always enabled.
        /// </summary>
        public RelayCommand AttachSuppliercommand
        {
            get
            {
                return _attachSupplierCommand = _attachSupplierCommand ?? new RelayCommand(NavigateAttachSupplier);
            }
        }




        /// <summary>
        /// Enabled only while the collection has a selected supplier, as decided by
        /// CanDeleteSupplier.
        /// </summary>
        public RelayCommand DeleteMapSupplierCommand
        {
            get
            {
                return _deleteSupplierCommand = _deleteSupplierCommand ?? new RelayCommand(NavigateDeleteSupplier, CanDeleteSupplier);
            }
        }



        public RelayCommand AddPriceCommand
        {
            get
            {
                return _addPriceCommand = _addPriceCommand ?? new RelayCommand(NavigateAddPrice, CanNavigateAddPrice);
            }
        }


        public RelayCommand ViewPriceCommand
        {
            get
            {
                return _viewPriceCommand = _viewPriceCommand ?? new RelayCommand(NavigateViewPrice, CanNavigateViewPrice);
            }
        }

        public RelayCommand MappedOfficeCommand
        {
            get
            {
                return _mappedOfficeCommand = _mappedOfficeCommand ?? new RelayCommand(NavigateMappedOffice, CanNavigateMappedOffice);
            }
        }

        /// <summary>
        /// Receives the supplier row as the command parameter instead of reading the collection's
        /// selection, and has no CanExecute check.
        /// </summary>
        public RelayCommand<CatalogSupplierDetailsViewModel> MappedOfficeByLinkCommand
        {
            get
            {
                return _mappedOfficeByLinkCommand = _mappedOfficeByLinkCommand ?? new RelayCommand<CatalogSupplierDetailsViewModel>(NavigateMappedOfficeByLink);
            }
        }
        public CatalogueSupplierTabViewModel(INavigationContext context)
          : base(context, "SUPPLIERS", false)
        {

        }
        /// <summary>
        /// Order matters: SupplierContextMenu must exist before GetMenuItems copies its items, and
        /// ManageAction must be created before GetMenuItems adds to it.
        /// </summary>
        public override void Initialise()
        {

            if (!VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7689CBB3-942C-4D2D-8466-9DFE1AEE2DAF").Permission)
            {
                isOfficeViewMode = true;
            }
            SupplierContextMenu = CreateActions();
            ManageAction = new SpecialisedObservableCollection<MenuItem>();
            GetMenuItems();
            base.Initialise();
        }
        public override void NavigateRefresh(object parameter)
        {


            base.NavigateRefresh(parameter);
        }

        /// <summary>
        /// The load task is not awaited, so Refresh returns before the suppliers arrive; a null
        /// parameter skips loading but still raises the label and command notifications and
        /// forwards to the base.
        /// </summary>
        public override void Refresh(CatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null)
            {
                var loadtask = RefreshSuppliersDetails(parameter);
                _catalogType = Parameter.CatType;
            }
            RaisePropertyChanged(() => SparePartTypeLabel);
            RaiseCommandChanged();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Reuses or creates the collection, then fetches the catalogue's suppliers with a fresh
        /// cancellation token. A cancelled call is ignored and any other exception shows a warning;
        /// in both cases dataList stays null and the collection is left empty. The busy counter is
        /// removed in finally, so it is decremented whether or not the call succeeds.
        /// </summary>
        private async Task RefreshSuppliersDetails(CatalogueHeaderDetailViewModel parameter)
        {

            if (MappedSupplierCollection == null)
            {
                MappedSupplierCollection = new SpecialisedObservableCollection<CatalogSupplierDetailsViewModel>(NavigationContext);
            }
            else
            {
                MappedSupplierCollection.Clear();
            }
            MappedSupplierCollection.OnSelectedItemChanged += new Action<CatalogSupplierDetailsViewModel>(OnSelectedItemChanged);
            IEnumerable<CatalogSupplierDetails> dataList = null;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // ExcludeExpiredSuppliers is false, so mappings to expired suppliers are returned
                // as well.
                dataList = await VMService.DataService.PurchasingDataserviceAPI.GetCatalogueMappedSuppliers(new GetCatalogueMappedSuppliersRequest() { CatalogueId = parameter.CatId, ExcludeExpiredSuppliers = false }, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
            if (dataList != null && dataList.Any())
            {
                // Each returned DTO is wrapped in a row view model sharing this tab's navigation
                // context.
                MappedSupplierCollection.AddRange(dataList.Select(x => new CatalogSupplierDetailsViewModel(x, NavigationContext)).ToList());
            }



        }

        /// <summary>
        /// Notifications that leave nothing selected are ignored; otherwise the command enablement
        /// is re-evaluated for the new selection.
        /// </summary>
        private void OnSelectedItemChanged(CatalogSupplierDetailsViewModel selectedSupplier)
        {
            if (MappedSupplierCollection != null && MappedSupplierCollection.Any() && MappedSupplierCollection.SelectedItem != null)
            {
                RaiseCommandChanged();
            }

        }

        /// <summary>
        /// With the key granted, ManageAction holds Attach Supplier and Manage Technical Office
        /// followed by the per-supplier items; without it, only the per-supplier items are present.
        /// </summary>
        private void GetMenuItems()
        {

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "7689CBB3-942C-4D2D-8466-9DFE1AEE2DAF").Permission)
            {
                ManageAction.Add(new MenuItem("Attach Supplier", "Attach Supplier", "SupplierAttachGeometry", AttachSuppliercommand) { EllipseSize = 15 });

                ManageAction.Add(new MenuItem("Manage Technical Office", "Manage Technical Office", "ConfigurationGeometry", MappedOfficeCommand) { EllipseSize = 15 });
            }
            if (SupplierContextMenu != null && SupplierContextMenu.Any())
            {
                ManageAction.AddRange(SupplierContextMenu);
            }
        }
        /// <summary>
        /// All three items are guarded by the same key check, so the result is either Add Price,
        /// View Price and Delete in that order, or an empty collection.
        /// </summary>
        protected SpecialisedObservableCollection<MenuItem> CreateActions()
        {

            var actions = new SpecialisedObservableCollection<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "2904C210-5903-4E0E-96A3-BDE9535B0720").Permission)
            {
                actions.Add(new MenuItem("Add Price", "Add Price", "PlusGeometry", AddPriceCommand) { EllipseSize = 17 });
            }


            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "2904C210-5903-4E0E-96A3-BDE9535B0720").Permission)
            {
                actions.Add(new MenuItem("View Price", "View Price", "ViewGeometry", ViewPriceCommand) { EllipseSize = 17 });
            }

            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "2904C210-5903-4E0E-96A3-BDE9535B0720").Permission)
            {
                actions.Add(new MenuItem("Delete", "Delete", "DeleteGeometry", DeleteMapSupplierCommand) { EllipseSize = 16 });
            }
            return actions;


        }
        /// <summary>
        /// Opens the supplier mapping screen for this catalogue with RefreshAction as the callback
        /// so the list reloads afterwards; does nothing while Parameter is null.
        /// </summary>
        private void NavigateAttachSupplier()
        {
            if (Parameter != null)
            {
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigationCatalogueSupplierMapping(NavigationContext, Parameter.CatId, RefreshAction, null, Parameter.CatType);
            }
        }

        /// <summary>
        /// Callback handed to other screens; reloads with the current Parameter and is ignored when
        /// none is set.
        /// </summary>
        private void RefreshAction()
        {
            if (Parameter != null)
            {
                Refresh(Parameter);
            }
        }





        private bool CanDeleteSupplier()
        {
            return MappedSupplierCollection != null && MappedSupplierCollection.Any() && MappedSupplierCollection.SelectedItem != null;


        }

        /// <summary>
        /// For a contract catalogue with exactly one mapped supplier, e.g. CatIsContract true and
        /// Count 1, a warning is shown and no confirmation is asked; otherwise the confirmation
        /// dialog passes the user's answer to DeleteCatalogueSuppliers.
        /// </summary>
        private void NavigateDeleteSupplier()
        {

            if (Parameter != null && Parameter.CatIsContract && MappedSupplierCollection != null && MappedSupplierCollection.Count() == 1)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Atleast one supplier is mandatory for contracted catalogue.");
            }
            else
                VMService.DialogService.Confirm("Are you sure you want to delete selected supplier(s)?", DeleteCatalogueSuppliers);

        }
        /// <summary>
        /// Re-checks the selection because SelectedItem is dereferenced; the true flag opens the
        /// price screen in add mode, with RefreshAction to reload afterwards.
        /// </summary>
        private void NavigateAddPrice()
        {
            if (CanNavigateAddPrice())
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddViewCatalogueItemPrice(NavigationContext, Parameter?.CatId, Parameter?.CatName, MappedSupplierCollection.SelectedItem.CatalogSupplierId, true, RefreshAction, Parameter.CatType);


        }

        private bool CanNavigateAddPrice()
        {
            return MappedSupplierCollection != null && MappedSupplierCollection.Any() && MappedSupplierCollection.SelectedItem != null;
        }
        /// <summary>
        /// Same screen as Add Price but with false for the mode flag and no refresh callback.
        /// </summary>
        private void NavigateViewPrice()
        {
            if (CanNavigateViewPrice())
                VMService.ModuleNavigationService.ProcurementMaintenance.ProcurementMaintenanceNavigateAddViewCatalogueItemPrice(NavigationContext, Parameter?.CatId, Parameter?.CatName, MappedSupplierCollection.SelectedItem.CatalogSupplierId, false, null, Parameter.CatType);

        }

        private bool CanNavigateViewPrice()
        {
            return MappedSupplierCollection != null && MappedSupplierCollection.Any() && MappedSupplierCollection.SelectedItem != null;
        }


        /// <summary>
        /// Only an explicit true proceeds; false or null does nothing, and the selection is checked
        /// again since it may have changed while the dialog was open.
        /// </summary>
        private void DeleteCatalogueSuppliers(bool? obj)
        {
            if (obj == true)
            {
                if (CanDeleteSupplier())
                {
                    // The delete runs without being awaited; its own busy handling and messages
                    // report the outcome.
                    var task = SaveDeleteSupplier(MappedSupplierCollection.SelectedItem.CatalogSupplierId);
                }
            }
        }

        /// <summary>
        /// An empty id does nothing. After a successful delete, a second request with null CmpIds
        /// and IsReplicateToAll false is sent for the same catalogue supplier id, both calls
        /// sharing one token. A cancelled delete leaves result false, so no message appears; if
        /// only the second call is cancelled, result is already true and the success path still
        /// runs.
        /// </summary>
        private async Task SaveDeleteSupplier(string catalogueSupplierId)
        {
            if (!string.IsNullOrEmpty(catalogueSupplierId))
            {
                bool result = false;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.DeleteCatalogueSupplier(catalogueSupplierId, token);
                    if (result)
                    {
                        MapOfficeSupplierCatalogRequest request = new MapOfficeSupplierCatalogRequest
                        {
                            CmpIds = null,
                            CatalogSupplierId = catalogueSupplierId,
                            IsReplicateToAll = false
                        };
                        await VMService.DataService.PurchasingDataserviceAPI.MapOfficeSupplierCatalog(request, token);

                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();

                }

                // On success the user is told, the list is reloaded, and a Delete change message
                // carrying only CatId is broadcast, tagged with the navigation context ID or an
                // empty string when there is none.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Supplier deleted successfully");
                    Refresh(Parameter);
                    Messenger.Default.Send(new EntityChangedMessage<CatalogueHeaderDetail>(new CatalogueHeaderDetail() { CatId = Parameter.CatId }, ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }

        private bool CanNavigateMappedOffice()
        {
            return MappedSupplierCollection != null && MappedSupplierCollection.Any() && MappedSupplierCollection.SelectedItem != null;
        }

        /// <summary>
        /// Passes the current selection, which CanNavigateMappedOffice requires to be non-null
        /// before the command is enabled.
        /// </summary>
        private void NavigateMappedOffice()
        {
            NavigateMappedOfficeByLink(MappedSupplierCollection.SelectedItem);
        }

        /// <summary>
        /// Builds the string-keyed parameters for the office mapping screen: IsEditMode false,
        /// ParentId set to this tab's ID, Action wrapping RefreshAction so the list reloads
        /// afterwards, and IsViewMode from isOfficeViewMode.
        /// </summary>
        private void NavigateMappedOfficeByLink(CatalogSupplierDetailsViewModel SelectedItem)
        {
            var actionToPerform = new Action(RefreshAction);
            var param = new Dictionary<string, object>
            {
                { "IsEditMode",false },
                { "CatalogueSupplierId", SelectedItem.CatalogSupplierId },
                { "ParentId", ID},
                { "Action",actionToPerform},
                { "IsViewMode",isOfficeViewMode }
            };
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapOfficeToSupplier(NavigationContext, param);
        }

        /// <summary>
        /// Covers the four commands that have a CanExecute check; the attach and by-link commands
        /// are always enabled and are not notified.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (_deleteSupplierCommand != null)
            {
                _deleteSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_addPriceCommand != null)
            {
                _addPriceCommand.RaiseCanExecuteChanged();
            }
            if (_viewPriceCommand != null)
            {
                _viewPriceCommand.RaiseCanExecuteChanged();
            }
            if (_mappedOfficeCommand != null)
            {
                _mappedOfficeCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Cleans and clears each collection before nulling it, then nulls the command fields so a
        /// later read of a command property would build a new instance; the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (MappedSupplierCollection != null)
            {
                MappedSupplierCollection.Cleanup();
                MappedSupplierCollection = null;
            }

            if (ManageAction != null)
            {
                ManageAction.Cleanup();
                ManageAction.Clear();
                ManageAction = null;
            }
            if (SupplierContextMenu != null)
            {
                SupplierContextMenu.Cleanup();
                SupplierContextMenu.Clear();
                SupplierContextMenu = null;
            }

            _attachSupplierCommand = null;
            _deleteSupplierCommand = null;
            _addPriceCommand = null;
            _viewPriceCommand = null;
            _mappedOfficeCommand = null;
            _mappedOfficeByLinkCommand = null;
            base.Cleanup();

        }
    }
}
