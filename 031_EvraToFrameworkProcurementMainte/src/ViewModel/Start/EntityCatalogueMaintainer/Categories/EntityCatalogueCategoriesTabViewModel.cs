/*
 * Backs a catalogue categories tab that shows the categories mapped to the selected catalogue
 * header, offers a manage menu and exports the grid to an Excel workbook. Initialise builds the
 * menu, and Refresh rebuilds the mapped category collection from the header's EchId. The grid to
 * export reaches the view model through an attached property whose change handler stores it in a
 * static field, so the field is shared by every instance of this tab. The map command opens
 * another screen and hands it a callback that refreshes this tab.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Categories
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.ProcurementMaintenance.ViewModel.Data;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// The catalogue categories tab view model.
    /// </summary>
    public class EntityCatalogueCategoriesTabViewModel : TabItemViewModel<EntCatalogueHeaderDetailViewModel>
    {
        #region attached dependency property

        /// <summary>
        /// Registered under the name "DataGrid" with this class as owner, and paired with the
        /// SetDataGrid and GetDataGrid accessors below.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty =
            DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(EntityCatalogueCategoriesTabViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));

        #endregion

        #region Datagrids

        /// <summary>
        /// Static, so the last grid attached in any instance is the one ExportToExcel uses, and
        /// Cleanup does not clear it.
        /// </summary>
        public static VGridView _dataGrid = null;

        #endregion

        #region Backing fields

        private CatalogueCategoryCollectionViewModel _mappedCategories;
        private SpecialisedObservableCollection<MenuItem> _manageAction;
        private RelayCommand _mapCategories;
        private RelayCommand _exportToExcelCommand;

        #endregion

        #region Instantiation
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueCategoriesTabViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public EntityCatalogueCategoriesTabViewModel(INavigationContext context)
            : base(context, "CATEGORIES", false)
        {
            // Nothing to construct
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Gets or sets the MappedCategories.
        /// </summary>
        public CatalogueCategoryCollectionViewModel MappedCategories
        {
            get => _mappedCategories;
            set => Set(() => MappedCategories, ref _mappedCategories, value);
        }

        /// <summary>
        /// Gets or sets the manage actions
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ManageAction
        {
            get => _manageAction;
            set => Set(() => ManageAction, ref _manageAction, value);
        }

        /// <summary>
        /// Gets map categories.
        /// </summary>
        public RelayCommand MapCategories => _mapCategories ?? (_mapCategories = new RelayCommand(NavigateMapCategories));

        /// <summary>
        /// Gets ExportToExcel
        /// </summary>
        public RelayCommand ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel));
        #endregion

        #region Public methods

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
            // Stores the element the property was set on, cast to VGridView, rather than
            // args.NewValue, and leaves null when that element is not a VGridView.
            _dataGrid = obj as VGridView;
            
        }

        #endregion

        #region Private Method
        /// <summary>
        /// While no grid has been attached, this shows an alert and exports nothing.
        /// </summary>
        private async void ExportToExcel()
        {
            if (_dataGrid != null)
            {
                await ExportToExcelAsync(_dataGrid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Alert, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportToExcelAsync(VGridView dataGrid)
        {
            // A missing Parameter or an empty name falls back to "Catalogue Categories" for the
            // file name, while the sheet header falls back to an empty string.
            string fileName = Parameter != null && !string.IsNullOrEmpty(Parameter.Name) ? Parameter.Name : "Catalogue Categories";
            string header = Parameter != null ? Parameter.Name : string.Empty;
            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            System.IO.Stream stream = new System.IO.MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after Export has written to it, so the download service reads the
            // workbook from its first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // With a Parameter named "Spares", the identifier is "Spares" followed by the
            // provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy indicator stays on until the awaited download call returns.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                       response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // Success is reported only when the service returns a non-blank path that exists on
            // disk, and the file is then opened with its default application.
            if (!string.IsNullOrWhiteSpace(path) && System.IO.File.Exists(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                System.Diagnostics.Process.Start(path);
            }


        }
        /// <summary>
        /// Get Menu Item
        /// </summary>
        private void GetMenuItems()
        {
            // ManageAction must already exist, which Initialise ensures before calling this.
            ManageAction.Add(new MenuItem("Map Categories", "Map Categories", "MapGeometry", MapCategories) { EllipseSize = 17 });
            ManageAction.Add(new MenuItem("Export to Excel", "Export to Excel", "ExcelExportGeometry", ExportToExcelCommand));
        }

        /// <summary>
        /// Navigate Map Categories
        /// </summary>
        private void NavigateMapCategories()
        {
            var parameter = new Dictionary<string, object>();
            // The callback lets the opened mapping screen ask this tab to reload its categories
            // using the current Parameter.
            parameter.Add("Action", new Action(RefreshAction));
            parameter.Add("Parameter", Parameter);
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateMapCategoryToCatalogue(NavigationContext, parameter);
        }
        private void RefreshAction()
        {
            if (Parameter != null)
            {
                this.Refresh(Parameter);
            }
        }
        #endregion

        #region Overrides

        /// <summary>
        /// Assigns the backing field directly rather than the ManageAction setter, so no property
        /// change is raised before the menu items are added.
        /// </summary>
        public override void Initialise()
        {
            _manageAction = new SpecialisedObservableCollection<MenuItem>();
            this.GetMenuItems();
            base.Initialise();
        }

        /// <summary>
        /// Refresh method
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(EntCatalogueHeaderDetailViewModel parameter)
        {
            if (parameter != null)
            {
                if (!string.IsNullOrEmpty(parameter.EchId))
                {
                    // A new collection replaces the old one on each refresh. When EchId is null or
                    // empty, the previous collection stays in place.
                    this.MappedCategories = new CatalogueCategoryCollectionViewModel(this.NavigationContext, parameter.EchId, true);
                    this.MappedCategories.Refresh();
                }
            }

            // Runs for every call, including a null parameter.
            base.Refresh(parameter);
        }

        /// <summary>
        /// CleanUp
        /// </summary>
        public override void Cleanup()
        {
            // disposing
            if (_manageAction != null)
            {
                // Each owned object is cleaned up and then released. Nulling the command fields
                // means the lazy getters would build new commands if they were read again.
                _manageAction.Cleanup();
                _manageAction = null;
            }

            if (_mappedCategories != null)
            {
                _mappedCategories.Cleanup();
                _mappedCategories = null;
            }

            _exportToExcelCommand = null;
            _mapCategories = null;

            base.Cleanup();
        }
        #endregion
    }
}
