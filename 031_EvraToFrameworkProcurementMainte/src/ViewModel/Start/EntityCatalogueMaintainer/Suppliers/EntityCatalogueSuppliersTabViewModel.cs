/*
 * Lists the suppliers attached to the catalogue chosen on the parent page and offers
 * permission-filtered actions: attach, delete, add or view item prices, and export to Excel.
 * Initialise builds the menus. Each Refresh clears and reloads SupplierCollection and hooks its
 * selection callback, which re-evaluates the selection-dependent commands. Delete asks for
 * confirmation, calls the service, then reloads and sends an entity-changed message so the header
 * can update. Export reads the grid captured through the attached DataGrid property and hands the
 * workbook to the document download service.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Suppliers
{
    public class EntityCatalogueSuppliersTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region data grid properties
        /// <summary>
        /// Attached property registered under the name "DataGrid"; setting it in markup runs
        /// OnDataGridChanged, which is the only place the grid reference is stored.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
                DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(EntityCatalogueSuppliersTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Static, so one reference is shared by every instance of this class; it holds whichever
        /// grid last set the property and is null until then, which ExportToExcel reports as data
        /// still loading.
        /// </summary>
        public static VGridView _dataGrid = null;

        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property was set on, cast with as, so the property must sit
            // on the VGridView itself or null is stored.
            _dataGrid = obj as VGridView;
        }
        #endregion

        #region Private Properties

        private SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel> _supplierCollection;
        private List<MenuItem> _manageAction;
        private List<MenuItem> _supplierContextMenu;

        #endregion

        #region Public Properties

        public SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel> SupplierCollection
        {
            get { return _supplierCollection; }
            set
            {
                Set(() => SupplierCollection, ref _supplierCollection, value);
            }
        }

        public List<MenuItem> ManageAction
        {
            get { return _manageAction; }
            set { Set(() => ManageAction, ref _manageAction, value); }
        }

        public List<MenuItem> SupplierContextMenu
        {
            get { return _supplierContextMenu; }
            set { Set(() => SupplierContextMenu, ref _supplierContextMenu, value); }
        }

        #endregion

        #region RelayCommands
        private RelayCommand _attachSupplierCommand;
        public RelayCommand AttachSupplierCommand
        {
            get
            {
                // Has no CanExecute, so attaching is always enabled.
                return _attachSupplierCommand ?? (_attachSupplierCommand = new RelayCommand(NavigateAttachSupplier));
            }
        }

        private RelayCommand _deleteSupplierCommand;
        public RelayCommand DeleteSupplierCommand
        {
            get
            {
                // Enabled only while the list has items and a selected supplier.
                return _deleteSupplierCommand ?? (_deleteSupplierCommand = new RelayCommand(DeleteSupplier, CanDeleteSupplier));
            }
        }

        private RelayCommand _addPriceCommand;
        public RelayCommand AddPriceCommand
        {
            get
            {
                // Add and view share CanViewAddPrice and differ only in the mode flag passed to
                // the price dialog.
                return _addPriceCommand ?? (_addPriceCommand = new RelayCommand(AddItemsPrice, CanViewAddPrice));
            }
        }

        private RelayCommand _viewPriceCommand;
        public RelayCommand ViewPriceCommand
        {
            get
            {
                return _viewPriceCommand ?? (_viewPriceCommand = new RelayCommand(ViewItemsPrice, CanViewAddPrice));
            }
        }


        private RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            get
            {
                return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel));
            }
        }
        #endregion

        public EntityCatalogueSuppliersTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SUPPLIERS", true)
        {

        }

        public override void Initialise()
        {
            // Menus are built before the base initialisation, so the permission-filtered lists
            // exist before the base class runs.
            GetMenuItems();
            base.Initialise();
        }

        //Load data based on selected item from parent page
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null)
            {
                // The load is not awaited, so base.Refresh runs while suppliers are still loading;
                // a null parameter skips loading but still calls the base.
                var t = RefreshSuppliersDetails(parameter);
            }
            base.Refresh(parameter);
        }

        #region Export to Excel
        private async void ExportToExcel()
        {
            if (_dataGrid != null)
            {
                await ExportToExcelAsync(_dataGrid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportToExcelAsync(VGridView dataGrid)
        {
            // The file name falls back to "Catalogue Suppliers" when the name is null or empty,
            // while the sheet header is simply left empty.
            string fileName = Parameter != null && !string.IsNullOrEmpty(Parameter.Name) ? Parameter.Name : "Catalogue Suppliers";
            var header = Parameter != null ? Parameter.Name : string.Empty;
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new MemoryStream();

            // The workbook is built from the grid, written into memory as xlsx, and rewound to
            // position 0 so the download service reads it from the start.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            // Document Download
            AddIsBusy();
            // The busy indicator covers only the download; the returned path is the saved file's
            // location.
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // The success alert and opening the file happen only when a non-blank path is returned
            // and the file exists, so a failed or cancelled download is silent.
            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                Process.Start(path);
            }
        }
        #endregion

        private void GetMenuItems()
        {
            this.ManageAction = new List<MenuItem>();
            this.SupplierContextMenu = new List<MenuItem>();

            // Each permission check adds one entry; Attach Supplier goes only into ManageAction.
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "3F066563-36AA-4F2C-8DE8-890AAE4E2421").Permission)
            {
                this.ManageAction.Add(new MenuItem("Attach Supplier", "Attach Supplier", "SupplierAttachGeometry", AttachSupplierCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "B10B3832-DB6C-4BC9-A2CF-79F98996336D").Permission)
            {
                this.SupplierContextMenu.Add(new MenuItem("Add Price", "Add Price", "PlusGeometry", AddPriceCommand));
            }
            // View Price is added without a permission check.
            this.SupplierContextMenu.Add(new MenuItem("View Price", "View Price", "ViewGeometry", ViewPriceCommand));
            if (VMService.ModuleService.GetSecurityKey("ProcurementMaintenance", "5CE7225E-12EF-4E88-B824-A74C3D69C4DE").Permission)
            {
                this.SupplierContextMenu.Add(new MenuItem("Delete", "Delete", "DeleteGeometry", DeleteSupplierCommand));
            }
            // ManageAction gets the same items as the context menu, then Export to Excel last.
            // With every permission it reads Attach Supplier, Add Price, View Price, Delete,
            // Export to Excel; with none, View Price, Export to Excel.
            this.ManageAction.AddRange(SupplierContextMenu);
            this.ManageAction.Add(new MenuItem("Export to Excel", "Export to Excel", "ExcelExportGeometry", ExportToExcelCommand));
        }

        #region Load Data
        /// <summary>
        /// Load Supplier Details
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private async Task RefreshSuppliersDetails(EntCatalogueHeaderDetailViewModel parameter)
        {
            // After the first load the same collection is cleared and refilled, so bindings keep
            // pointing at one instance.
            if (SupplierCollection == null)
            {
                SupplierCollection = new SpecialisedObservableCollection<EntCatalogueSupplierDetailsViewModel>(NavigationContext);
            }
            else
            {
                SupplierCollection.Clear();
            }

            List<EntCatalogueSupplierDetails> suppliersDetails = null;
            // Replaces the current cancellation token before the call; delete reads this token
            // later through GetCurrentCancellationToken.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                suppliersDetails = await VMService.DataService.PurchasingDataserviceAPI.GetEntityCatalogueSupplierDetails(parameter.EchId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // A null, cancelled or empty reply leaves the list cleared.
            if (suppliersDetails != null && suppliersDetails.Any())
            {
                SupplierCollection.AddRange(suppliersDetails.Select(x => new EntCatalogueSupplierDetailsViewModel(x, NavigationContext)).ToList());
            }
            // Reassigned on every load so selection changes keep re-evaluating the commands.
            SupplierCollection.OnSelectedItemChanged = OnSelectedItemChanged;

            RaiseCommandChanges();
        }
        #endregion


        #region Attach Supplier
        private void NavigateAttachSupplier()
        {
            // Passes RefreshAction, which reloads the list for the current Parameter.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateEntityAttachSupplierToCatalogue(NavigationContext, Parameter.EchId, RefreshAction);
        }

        private void RefreshAction()
        {
            if (Parameter != null)
                Refresh(Parameter);
        }

        #endregion

        #region Delete Catalogue Supplier
        private bool CanDeleteSupplier()
        {
            return SupplierCollection != null && SupplierCollection.Any() && SupplierCollection.SelectedItem != null;
        }
        private void DeleteSupplier()
        {
            // The dialog result arrives as a nullable bool in DeleteCatalogueSuppliers.
            VMService.DialogService.Confirm($"Are you sure you want to delete selected supplier(s)?", DeleteCatalogueSuppliers);
        }

        private void DeleteCatalogueSuppliers(bool? obj)
        {
            //Check if pop-up message OK button clicked
            if (obj != null && obj == true)
            {
                // Rechecked when the confirmation returns, so the selection at that moment is
                // used; only that one selected supplier's EcsId is deleted.
                if (CanDeleteSupplier())
                {
                    var t = SaveDeleteSupplierAsync(SupplierCollection.SelectedItem.EcsId);
                }
            }
        }

        private async Task SaveDeleteSupplierAsync(string catalogueSupplierId)
        {
            if (!string.IsNullOrEmpty(catalogueSupplierId))
            {
                bool result = false;
                AddIsBusy();
                // Uses the token of the latest load instead of making a new one.
                var token = GetCurrentCancellationToken();
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.DeleteEntityCatalogueSupplier(catalogueSupplierId, token);
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();

                // A false or cancelled result shows nothing and leaves the list as it is.
                if (result)
                {
                    // On success the alert shows, the list reloads, and an EntityChangedMessage
                    // with ChangeTypes.Delete, the catalogue's EchId and the navigation context ID
                    // (empty when there is none) is sent so the header can update.
                    VMService.DialogService.AlertOnUI(MessageType.Success, $"Supplier deleted successfully");
                    //Refresh Suppliers
                    Refresh(Parameter);
                    //Refresh Header
                    Messenger.Default.Send(new EntityChangedMessage<EntCatalogueHeaderDetail>(new EntCatalogueHeaderDetail() { EchId = Parameter.EchId }, ChangeTypes.Delete, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
            }
        }
        #endregion

        private void RaiseCommandChanges()
        {
            // Checks the backing fields, so a command nobody has read yet is not created just to
            // raise its event.
            if (_deleteSupplierCommand != null)
            {
                DeleteSupplierCommand.RaiseCanExecuteChanged();
            }
            if (_addPriceCommand != null)
            {
                AddPriceCommand.RaiseCanExecuteChanged();
            }
            if (_viewPriceCommand != null)
            {
                ViewPriceCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnSelectedItemChanged(EntCatalogueSupplierDetailsViewModel selectedSupplier)
        {
            // Raises only while a supplier is selected.
            if (SupplierCollection != null && SupplierCollection.Any() && SupplierCollection.SelectedItem != null)
            {
                RaiseCommandChanges();
            }
        }

        #region Add/View Catalog Item Price

        /// <summary>
        /// Add/View Item Price
        /// </summary>
        /// <returns></returns>
        private bool CanViewAddPrice()
        {
            return SupplierCollection != null && SupplierCollection.Any() && SupplierCollection.SelectedItem != null;
        }

        private void AddItemsPrice()
        {
            // Passing true opens the price dialog in add mode; ViewItemsPrice passes false.
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateEntAddViewSupItemsPriceDialogView(NavigationContext, Parameter.EchId, SupplierCollection.SelectedItem.EcsId, true);
        }

        private void ViewItemsPrice()
        {
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateEntAddViewSupItemsPriceDialogView(NavigationContext, Parameter.EchId, SupplierCollection.SelectedItem.EcsId, false);
        }

        #endregion

        /// <summary>
        /// Cleans up the child collection before dropping the menus and commands, then calls the
        /// base cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_supplierCollection != null)
            {
                _supplierCollection.Cleanup();
                _supplierCollection = null;
            }
            _manageAction = null;
            _supplierContextMenu = null;
            _attachSupplierCommand = null;
            _deleteSupplierCommand = null;
            _addPriceCommand = null;
            _viewPriceCommand = null;
            _exportToExcelCommand = null;
            base.Cleanup();
        }
    }
}
