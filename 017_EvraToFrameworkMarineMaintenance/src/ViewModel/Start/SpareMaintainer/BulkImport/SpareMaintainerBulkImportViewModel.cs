/*
 * Bulk-loads spare parts for one component from an Excel sheet, checks them, and queues them for
 * saving. RefreshAsync reads the navigation parameter, loads the lookups and component details in
 * parallel, and then builds a fresh SparesList whose callbacks re-run validation and refresh the
 * commands. DownloadTemplate writes an empty workbook whose header rows and column order match
 * what Import reads back, starting at the fourth row. ValidateSpareList marks invalid and
 * duplicate rows, and the filter commands narrow the grid to those rows. Saving runs in two
 * stages: a bulk validation call, then a confirmation dialog whose callback performs the actual
 * save.
 */
#region using directives

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.BulkImport
{
    /// <summary>
    /// Uses inherited members throughout: NavigationContext, VMService, busy counting, cancellation
    /// tokens, dirty tracking, Validate and CloseAfterSave.
    /// </summary>
    public class SpareMaintainerBulkImportViewModel : BaseNavigationViewModel
    {
        #region Variable Declaration

        /// <summary>
        /// Set by ExtractParameters. _componentId picks the component whose details and hierarchy
        /// are loaded and is handed to each new SparesList. The parent and system-area ids are used
        /// only when it is blank.
        /// </summary>
        private string _componentId;
        private string _parentComponentId;
        private string _systemAreaId;

        /// <summary>
        /// Kept so Cancel can run RefreshAsync again with the same parameter.
        /// </summary>
        private PMSLibraryNavigationParameter _param;

        /// <summary>
        /// Fixed Yes/No list built by GetCriticality. Import matches the sheet's Critical column
        /// against its Description values.
        /// </summary>
        private List<Lookup> _critical;

        private List<Lookup> _unitList;

        /// <summary>
        /// Part type lookups. Import matches the sheet's Part Type text against their
        /// AttributeName.
        /// </summary>
        private List<MaintenanceAttributeLookup> _partTypeList;

        /// <summary>
        /// Component the spares belong to. It is always replaced by GetComponentDetails and is the
        /// single entry of SparesList.MappedComponents.
        /// </summary>
        private PMSLibraryPartsConsumablesComponentViewModel _mappedComponent;

        /// <summary>
        /// Hierarchy path for the component, ordered by Index from highest to lowest, or null when
        /// the service returns nothing.
        /// </summary>
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;

        /// <summary>
        /// Rows shown in the grid. A new instance is created on every refresh, so rows imported
        /// earlier are dropped then.
        /// </summary>
        private SpareMaintainerBulkImportCollectionViewModel _sparesList;
        /// <summary>
        /// Backing field of the read-only InvalidCount. Only RefreshAsync and SetInvalidCount
        /// change it, and each raises the change notification itself because the property has no
        /// setter.
        /// </summary>
        private int _inValidCount;
        /// <summary>
        /// These flags tell the view which grid filter is active. Each filter command sets one of
        /// them, and ClearFilters sets ShowAllSpares back to true.
        /// </summary>
        private bool _showAllSpares = true;
        private bool _showImportedListDuplicateSpares = false;
        private bool _showExistingVesselDuplicateSpares = false;
        private bool _showInvalidSpares = false;
        private string _incompleteDetailsNotes;

        /// <summary>
        /// Each command is created on the first read of its property and dropped again in Cleanup.
        /// </summary>
        private RelayCommand _downloadTemplateCommand;

        private RelayCommand _importCommand;

        private RelayCommand<RadGridView> _invalidRowsFilterCommand;

        private RelayCommand<RadGridView> _clearFilterCommand;

        private RelayCommand<RadGridView> _duplicateSparesInImportedListCommand;

        private RelayCommand<RadGridView> _duplicateSpareInExistingVesselCommand;

        private RelayCommand _saveCommand;

        private RelayCommand _cancelCommand;
        #endregion

        #region Property Declaration

        /// <summary>
        /// Bound list for the criticality choice. Cleanup clears it and sets it to null.
        /// </summary>
        public List<Lookup> Critical
        {
            get { return _critical; }
            set
            {
                Set(() => Critical, ref _critical, value);
            }
        }

        /// <summary>
        /// Measurement units from the orders API. Import matches the sheet's Unit text against each
        /// Identifier, ignoring case.
        /// </summary>
        public List<Lookup> UnitList
        {
            get { return _unitList; }
            set
            {
                Set(() => UnitList, ref _unitList, value);
            }
        }

        public List<MaintenanceAttributeLookup> PartTypeList
        {
            get { return _partTypeList; }
            set
            {
                Set(() => PartTypeList, ref _partTypeList, value);
            }
        }

        public PMSLibraryPartsConsumablesComponentViewModel MappedComponent
        {
            get { return _mappedComponent; }
            set
            {
                Set(() => MappedComponent, ref _mappedComponent, value);
            }
        }

        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get
            {
                return _componentHierarchy;
            }
            set
            {
                Set(() => ComponentHierarchy, ref _componentHierarchy, value);
            }
        }

        public SpareMaintainerBulkImportCollectionViewModel SparesList
        {
            get { return _sparesList; }
            set
            {
                Set(() => SparesList, ref _sparesList, value);
            }
        }

        /// <summary>
        /// Number of rows currently flagged invalid. InvalidRowsFilterCommand can run only when it
        /// is above zero.
        /// </summary>
        public int InvalidCount
        {
            get { return _inValidCount; }
        }

        public bool ShowAllSpares
        {
            get
            { return _showAllSpares; }
            set
            {
                Set(() => ShowAllSpares, ref _showAllSpares, value);
            }
        }

        public bool ShowImportedListDuplicateSpares
        {
            get
            { return _showImportedListDuplicateSpares; }
            set
            {
                Set(() => ShowImportedListDuplicateSpares, ref _showImportedListDuplicateSpares, value);
            }
        }

        public bool ShowExistingVesselDuplicateSpares
        {
            get
            { return _showExistingVesselDuplicateSpares; }
            set
            {
                Set(() => ShowExistingVesselDuplicateSpares, ref _showExistingVesselDuplicateSpares, value);
            }
        }

        public bool ShowInvalidSpares
        {
            get
            { return _showInvalidSpares; }
            set
            {
                Set(() => ShowInvalidSpares, ref _showInvalidSpares, value);
            }
        }

        /// <summary>
        /// Text listing the row rules for the view. Whether a row passes is decided by each row's
        /// own IsValid, not by this text.
        /// </summary>
        public string IncompleteDetailsNotes
        {
            get { return _incompleteDetailsNotes; }
            set
            {
                Set(() => IncompleteDetailsNotes, ref _incompleteDetailsNotes, value);
            }
        }
        #endregion

        #region Command prop
        public RelayCommand DownloadTemplateCommand
        {
            get
            {
                return _downloadTemplateCommand ??
                    (_downloadTemplateCommand = new RelayCommand(DownloadTemplate));
            }
        }

        public RelayCommand ImportCommand
        {
            get
            {
                return _importCommand ??
                    (_importCommand = new RelayCommand(Import, CanImport));
            }
        }

        public RelayCommand<RadGridView> InvalidRowsFilterCommand
        {
            get
            {
                return _invalidRowsFilterCommand ??
                    (_invalidRowsFilterCommand = new RelayCommand<RadGridView>(
                         FilterInvalidItems, CanFilterInvalidItems));
            }
        }

        public RelayCommand<RadGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ??
                    (_clearFilterCommand = new RelayCommand<RadGridView>(ClearFilters, CanClearFilters));
            }
        }

        public RelayCommand<RadGridView> DuplicateSparesInImportedListCommand
        {
            get
            {
                return _duplicateSparesInImportedListCommand ??
                   (_duplicateSparesInImportedListCommand = new RelayCommand<RadGridView>(FilterImportedListDuplicateSparesItems, CanFilterImportedListDuplicateSparesItems));
            }
        }

        public RelayCommand<RadGridView> DuplicateSpareInExistingVesselCommand
        {
            get
            {
                return _duplicateSpareInExistingVesselCommand ??
                   (_duplicateSpareInExistingVesselCommand = new RelayCommand<RadGridView>(FilterExistingDuplicateSpareItems, CanFilterExistingDuplicateSpareItems));
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Passes two "Bulk Import" captions and the import icon to the base class. Runtime data
        /// arrives later through RefreshAsync.
        /// </summary>
        public SpareMaintainerBulkImportViewModel()
            : base("Bulk Import", "Bulk Import", new ResourceIcon(Constant.ImportGeometry))
        {
            // Design-time sample data only: a mapped component, one unit and alternating
            // criticality. Even Index values get "Yes" (first entry) and odd ones get "No" (last
            // entry).
            if (IsInDesignMode)
            {
                SparesList = new SpareMaintainerBulkImportCollectionViewModel();
                MappedComponent = new PMSLibraryPartsConsumablesComponentViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                MappedComponent.ComponentName = "MAIN ENGINE";
                MappedComponent.ModelType = "CM TYPE";
                UnitList = new List<Lookup>();
                GetCriticality();
                UnitList.Add(new Lookup() { Identifier = "PCS", Description = "Pieces" });
                SparesList.ToList().ForEach(x =>
                {
                    x.SelectedMeasurementUnit = UnitList.FirstOrDefault();
                    x.SelectedCriticality = x.Index % 2 == 0 ? Critical.FirstOrDefault() : Critical.LastOrDefault();
                });
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Parameters are extracted first because the loaders read the ids it sets. Any earlier
        /// load is cancelled before a new token is made.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Criticality is a fixed list, so it is built synchronously before the remote lookups
            // start.
            GetCriticality();

            try
            {
                // The four loads run in parallel and each sets its own property. Cancellation is
                // swallowed both inside each loader and here, so the finally block still removes
                // the busy state.
                await Task.WhenAll(GetMeasurementUnits(cancelToken),
                                   GetComponentDetails(cancelToken),
                                   GetPartTypeList(cancelToken),
                                   GetComponentHierarchyPath(cancelToken));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The list is about to be replaced with an empty one, so the invalid count is reset to
            // match.
            _inValidCount = 0;

            RaisePropertyChanged(() => InvalidCount);

            SetIncompleteDetailsNotes();

            // The list is created only after GetComponentDetails has finished, because
            // MappedComponent becomes its single mapped component just below.
            SparesList = new SpareMaintainerBulkImportCollectionViewModel(NavigationContext, _componentId);

            SparesList.MappedComponents = new SpecialisedObservableCollection<PMSLibraryPartsConsumablesComponentViewModel>(NavigationContext)
            {
               MappedComponent
            };

            // These callbacks let the list refresh this view model's commands and re-run
            // ValidateSpareList whenever its rows change.
            SparesList.RaiseExternalCommandChanges = RaiseCommandChanges;
            SparesList.OnChanged = ValidateSpares;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Reading a command property creates that command if it is not yet built, so those null
        /// checks always pass. The two duplicate-filter commands are checked through their fields
        /// and are only notified once they exist.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (CancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }

            if (ImportCommand != null)
            {
                ImportCommand.RaiseCanExecuteChanged();
            }

            if (DownloadTemplateCommand != null)
            {
                DownloadTemplateCommand.RaiseCanExecuteChanged();
            }

            if (InvalidRowsFilterCommand != null)
            {
                InvalidRowsFilterCommand.RaiseCanExecuteChanged();
            }

            if (ClearFilterCommand != null)
            {
                ClearFilterCommand.RaiseCanExecuteChanged();
            }

            if (_duplicateSpareInExistingVesselCommand != null)
            {
                _duplicateSpareInExistingVesselCommand.RaiseCanExecuteChanged();
            }

            if (_duplicateSparesInImportedListCommand != null)
            {
                _duplicateSparesInImportedListCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Only a PMSLibraryNavigationParameter is used. A null parameter, or one of another type,
        /// leaves the stored ids as they were.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter != null)
            {
                _param = parameter as PMSLibraryNavigationParameter;

                if (_param != null)
                {
                    _componentId = _param.PtrId;
                    _parentComponentId = _param.ParentComponentId;
                    _systemAreaId = _param.PgrId;
                }
            }
        }

        /// <summary>
        /// Builds two entries, "Yes" with identifier "1" and "No" with identifier "2". The sheet
        /// must contain one of those descriptions exactly.
        /// </summary>
        private void GetCriticality()
        {
            Critical = new List<Lookup>()
            {
                new Lookup(){Description = "Yes",Identifier= "1"},
                new Lookup(){Description = "No",Identifier= "2"},
            };
        }

        /// <summary>
        /// Replaces UnitList from the orders API. On cancellation the previous list stays.
        /// </summary>
        private async Task GetMeasurementUnits(System.Threading.CancellationToken cancelToken)
        {
            try
            {
                UnitList = await VMService.DataService.SSMarinePMSOrdersAPI.GetMeasurementUnitList(null, cancelToken);
            }
            #region Catch Block
            catch (OperationCanceledException)
            {
            }
            #endregion
        }

        private void SetIncompleteDetailsNotes()
        {
            IncompleteDetailsNotes = "For critical parts, the technical minimum (tech min) must be greater than 0.\r\n" +
                                     "The part name cannot be empty.\r\n" +
                                     "The maker reference is required and its length must be less than 50 characters.\r\n" +
                                     "The part type must not be left blank.\r\n" +
                                     "The measurement unit cannot be empty.\r\n" +
                                     "If a technical minimum is provided, the operational minimum must be zero or greater, and at least equal to the technical minimum.";
        }

        /// <summary>
        /// Requests only the PartType attribute group. On cancellation PartTypeList keeps its
        /// previous value.
        /// </summary>
        private async Task GetPartTypeList(System.Threading.CancellationToken token)
        {
            try
            {
                IVesselServiceCoreAPI vesselCoreApi = VMService.DataService.VesselServiceCoreAPI;
                List<MaintenanceAttributeLookupCode> lookupCodes = new List<MaintenanceAttributeLookupCode>();
                lookupCodes.Add(MaintenanceAttributeLookupCode.PartType);
                PartTypeList = await vesselCoreApi.GetMaintenanceAttributes(lookupCodes, token);
            }
            #region Catch Block

            catch (OperationCanceledException)
            { }

            #endregion Cathc Block
        }

        /// <summary>
        /// With a component id, that id is sent with no category. Without one, the system-area id
        /// is sent as the category, together with the parent component id when present. For
        /// example, an empty _componentId with parent P and area A sends (P, A).
        /// </summary>
        private async Task GetComponentHierarchyPath(System.Threading.CancellationToken cancelToken)
        {
            List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();

            string componentId = null;

            string componentCategoryId = null;

            if (string.IsNullOrWhiteSpace(_componentId))
            {
                componentCategoryId = _systemAreaId;
                if (!string.IsNullOrWhiteSpace(_parentComponentId))
                {
                    componentId = _parentComponentId;
                }
            }
            else
            {
                componentId = _componentId;
            }

            try
            {
                componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(componentId, componentCategoryId, cancelToken);
            }
            #region Catch Block

            catch (OperationCanceledException)
            { }

            #endregion Cathc Block
            // An empty or missing result, including after cancellation, sets ComponentHierarchy to
            // null. Otherwise each entry is wrapped and the list is ordered by Index, highest
            // first.
            if (componentHierarchy != null && componentHierarchy.Any())
            {
                ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x =>
                    new ComponentHierarchyResponseViewModel(x, NavigationContext)));

                ComponentHierarchy = ComponentHierarchy.OrderByDescending(x => x.Index).ToList();
            }
            else
            {
                ComponentHierarchy = null;
            }
        }

        /// <summary>
        /// Detail is fetched only when a component id exists. Otherwise, or after cancellation, an
        /// empty component view model is mapped, so MappedComponent is never null after this call.
        /// </summary>
        private async Task GetComponentDetails(System.Threading.CancellationToken token)
        {
            GenericComponentDetail componentDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    componentDetail = await VMService.DataService.PMSLibraryService.GetGenericComponentDetail(_componentId, token);
                }
            }
            #region Catch Block

            catch (OperationCanceledException)
            { }

            #endregion Cathc Block
            if (componentDetail != null)
            {
                MappedComponent = new PMSLibraryPartsConsumablesComponentViewModel(new PMSLibraryPartsConsumablesComponent(), NavigationContext, false)
                {
                    PtrId = componentDetail.PtrId,
                    ComponentName = componentDetail.ComponentName,
                    MakerName = componentDetail.MakerName,
                    ModelType = componentDetail.ModelType
                };
            }
            else
            {
                MappedComponent = new PMSLibraryPartsConsumablesComponentViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Builds a name of the form "Spare Bulk Import_&lt;component&gt; &lt;date&gt;
        /// &lt;hour&gt;-&lt;minute&gt;-&lt;second&gt;" with invalid characters removed, asks where
        /// to save, and writes the template workbook there.
        /// </summary>
        private void DownloadTemplate()
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var sfd = new SaveFileDialog();

            // The name is first formatted without a component to measure its fixed part. That
            // length plus 5 is subtracted from 50 to get the room left for the component name. For
            // example, a fixed part of 30 characters leaves 50 - 35 = 15, so a longer name is cut
            // to its first 15 characters. Math.Max keeps the room from going negative, and zero
            // room gives an empty name.
            int excelSheetName = 5;
            int componentNameMinLength = 50;
            int totalExcelSheetNameLength = string.Format("Spare Bulk Import_{0} {1}-{2}-{3}-{4}", null,
                                                  DateTime.Now.ToShortDateString(),
                                                  DateTime.Now.Hour,
                                                  DateTime.Now.Minute,
                                                  DateTime.Now.Second).Length + excelSheetName;

            string componentName = MappedComponent != null ? MappedComponent.ComponentName : null;
            int componentNameLength = Math.Max(0, componentNameMinLength - totalExcelSheetNameLength);

            sfd.FileName = SharedFunctions.RemoveInvalidCharacters(string.Format("Spare Bulk Import_{0} {1}-{2}-{3}-{4}",
                                                  componentName != null && componentName.Length > componentNameLength ? componentName.Substring(0, componentNameLength) : componentName,
                                                  DateTime.Now.ToShortDateString(),
                                                  DateTime.Now.Hour,
                                                  DateTime.Now.Minute,
                                                  DateTime.Now.Second));
            // The dialog filter uses the first extension the XLSX provider supports.
            sfd.Filter = $" Excel Files|*{formatProvider.SupportedExtensions.First()}";

            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                using (Stream output = sfd.OpenFile())
                {
                    var workbook = CreateWorkbook();
                    formatProvider.Export(workbook, output);
                }
            }
            else
            {
                // Clearing the name on cancel skips both the success alert and the launch below.
                sfd.FileName = string.Empty;
            }

            if (sfd != null && !string.IsNullOrEmpty(sfd.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Opens the saved file with the program the system associates with its extension.
                Process.Start(sfd.FileName);
            }
        }

        /// <summary>
        /// History is turned off so the header writes are not recorded as undo steps.
        /// </summary>
        private Workbook CreateWorkbook()
        {
            Workbook workbook = new Workbook();
            var worksheet1 = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            SetHeaderDetail(worksheet1);

            return workbook;
        }

        /// <summary>
        /// Writes the three header rows the import expects. Row 0 groups Details over columns 0–4
        /// and Stock Level over columns 6–9, leaving Unit in column 5 ungrouped. Row 1 labels
        /// columns 7–8, and row 2 titles all 11 columns. Import starts reading at row 3 and takes
        /// fields in this same column order, so columns here and in Import must change together.
        /// </summary>
        private void SetHeaderDetail(Worksheet worksheet)
        {
            // Widths are given in points and converted, for example 120 / 0.75 = 160.
            worksheet.Columns[0].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            worksheet.Columns[1].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            worksheet.Columns[2].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            worksheet.Columns[3].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            worksheet.Columns[4].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            worksheet.Columns[5].SetWidth(new ColumnWidth(PointToPixelConverter(75), false));
            worksheet.Columns[6].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
            worksheet.Columns[7].SetWidth(new ColumnWidth(PointToPixelConverter(135), false));
            worksheet.Columns[8].SetWidth(new ColumnWidth(PointToPixelConverter(135), false));
            worksheet.Columns[9].SetWidth(new ColumnWidth(PointToPixelConverter(135), false));
            worksheet.Columns[10].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 4)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 4)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 4)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 4)].SetValue("Details");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 4)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 4)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[new CellIndex(0, 6), new CellIndex(0, 9)].Merge();
            worksheet.Cells[new CellIndex(0, 6), new CellIndex(0, 9)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 6), new CellIndex(0, 9)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(0, 6), new CellIndex(0, 9)].SetValue("Stock Level");
            worksheet.Cells[new CellIndex(0, 6), new CellIndex(0, 9)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 6), new CellIndex(0, 9)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[new CellIndex(1, 7), new CellIndex(1, 8)].Merge();
            worksheet.Cells[new CellIndex(1, 7), new CellIndex(1, 8)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(1, 7), new CellIndex(1, 8)].SetValue("Critical Stock Level");
            worksheet.Cells[new CellIndex(1, 7), new CellIndex(1, 8)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(1, 7), new CellIndex(1, 8)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[new CellIndex(2, 0)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 0)].SetValue("Part Name");
            worksheet.Cells[new CellIndex(2, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 1)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 1)].SetValue("Makers Reference No.");
            worksheet.Cells[new CellIndex(2, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 2)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 2)].SetValue("Plate/Sheet No.");
            worksheet.Cells[new CellIndex(2, 2)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 2)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 3)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 3)].SetValue("Drawing Position");
            worksheet.Cells[new CellIndex(2, 3)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 3)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 4)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 4)].SetValue("Part Type");
            worksheet.Cells[new CellIndex(2, 4)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 4)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 5)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 5)].SetValue("Unit");
            worksheet.Cells[new CellIndex(2, 5)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 5)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 6)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 6)].SetValue("Critical");
            worksheet.Cells[new CellIndex(2, 6)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 6)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 7)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 7)].SetValue("Technical (TECH) Minimum");
            worksheet.Cells[new CellIndex(2, 7)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 7)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 8)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 8)].SetValue("Operational (OPR) Minimum");
            worksheet.Cells[new CellIndex(2, 8)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 8)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 9)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 9)].SetValue("Minimum Reorder Level");
            worksheet.Cells[new CellIndex(2, 9)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 9)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[new CellIndex(2, 10)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(2, 10)].SetValue("Comments");
            worksheet.Cells[new CellIndex(2, 10)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(2, 10)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Divides by 0.75, so 75 points become 100 and a font size of 11 becomes about 14.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return (point / 0.75);
        }

        private bool CanFilterInvalidItems(RadGridView view)
        {
            return InvalidCount > 0;
        }

        /// <summary>
        /// Earlier filters are cleared first so only this one applies. Then only rows whose value
        /// in grid column 0 is true stay visible.
        /// </summary>
        private void FilterInvalidItems(RadGridView grid)
        {
            ClearFilters(grid);

            SetFilter(grid, 0, true);

            ShowInvalidSpares = true;
        }

        /// <summary>
        /// Clearing is offered only when the list holds at least one row.
        /// </summary>
        private bool CanClearFilters(RadGridView grid)
        {
            return _sparesList != null && _sparesList.Count > 0;
        }

        /// <summary>
        /// Suspending notifications lets the grid apply all the column clears at once. The
        /// duplicate and invalid counts are then recomputed and the commands refreshed, because
        /// those counts decide which filter commands can run. SparesList must be set even when grid
        /// is null.
        /// </summary>
        private void ClearFilters(RadGridView grid)
        {
            if (grid != null)
            {
                grid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn column in grid.Columns)
                {
                    column.ClearFilters();
                }

                grid.FilterDescriptors.ResumeNotifications();
            }

            SparesList.UpdateDuplicateSpareCount();
            SetInvalidCount();
            ShowAllSpares = true;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adds value as a distinct-value filter on the column at columnIndex, so only rows with
        /// that value in the column remain shown. Notifications are suspended around the change so
        /// the grid refilters once.
        /// </summary>
        private void SetFilter(RadGridView componentsGridView, int columnIndex, object value)
        {
            GridViewColumn column = componentsGridView.Columns[columnIndex];

            if (column != null)
            {
                IColumnFilterDescriptor columnFilter = column.ColumnFilterDescriptor;

                columnFilter.SuspendNotifications();
                columnFilter.DistinctFilter.AddDistinctValue(value);
                columnFilter.ResumeNotifications();
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Offered only while the list reports at least one row duplicating a spare already on the
        /// vessel.
        /// </summary>
        private bool CanFilterExistingDuplicateSpareItems(RadGridView view)
        {
            return SparesList != null && SparesList.ExistingVesselDuplicateSpareCount > 0;
        }

        /// <summary>
        /// Clears other filters, then keeps only rows whose value in grid column 1 is true.
        /// </summary>
        private void FilterExistingDuplicateSpareItems(RadGridView grid)
        {
            ClearFilters(grid);

            SetFilter(grid, 1, true);

            ShowExistingVesselDuplicateSpares = true;
        }

        /// <summary>
        /// Recomputes IsInvalid from each row's IsValid and counts the invalid rows. _sparesList
        /// must be non-null.
        /// </summary>
        private void SetInvalidCount()
        {
            _sparesList.ToList().ForEach(x => x.IsInvalid = !x.IsValid);
            _inValidCount = _sparesList.Count(x => x.IsInvalid);
            RaisePropertyChanged(() => InvalidCount);
        }
        #endregion

        #region Command Action

        /// <summary>
        /// Import is blocked while the list reports that a row is being edited.
        /// </summary>
        private bool CanImport()
        {
            return SparesList != null && !SparesList.IsInEditMode;
        }

        /// <summary>
        /// Reads the active worksheet of a chosen Excel file and appends one row view model per
        /// sheet row to SparesList. Importing twice therefore adds to the rows already present.
        /// </summary>
        private void Import()
        {
            if (SparesList != null)
            {
                string fileName;
                var book = SharedFunctions.ImportExcelFile(out fileName);

                // A non-empty out string from ImportExcelFile is shown as an alert and ends the
                // import.
                if (!string.IsNullOrEmpty(fileName))
                {
                    VMService.DialogService.Alert(fileName);
                    return;
                }

                if (book != null && book.ActiveWorksheet != null)
                {
                    // Row index 3 is the first data row after the three template header rows. If
                    // its first four cells are all blank, the file is treated as empty and nothing
                    // is added.
                    string cellValue11 = book.ActiveWorksheet.Cells[3, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                    string cellValue12 = book.ActiveWorksheet.Cells[3, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                    string cellValue13 = book.ActiveWorksheet.Cells[3, 2].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                    string cellValue14 = book.ActiveWorksheet.Cells[3, 3].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                    if (string.IsNullOrWhiteSpace(cellValue11) && string.IsNullOrWhiteSpace(cellValue12) && string.IsNullOrWhiteSpace(cellValue13) && string.IsNullOrWhiteSpace(cellValue14))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "First line of the file is blank or complete file is blank.");
                        return;
                    }

                    AddIsBusy();

                    // Uses the used range's row count when it has at least 3 rows, otherwise scans
                    // up to row 1000. For example, a used range of 12 rows reads indexes 3 to 11.
                    int rowCount = book.ActiveWorksheet.UsedCellRange != null && book.ActiveWorksheet.UsedCellRange.RowCount >= 3 ? book.ActiveWorksheet.UsedCellRange.RowCount : 1000;

                    for (int i = 3; i < rowCount; i++)
                    {
                        string cellValue1 = book.ActiveWorksheet.Cells[i, 0].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string cellValue2 = book.ActiveWorksheet.Cells[i, 1].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string cellValue3 = book.ActiveWorksheet.Cells[i, 2].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string cellValue4 = book.ActiveWorksheet.Cells[i, 3].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                        // The first row whose first four cells are all blank ends the import, so
                        // rows after a gap are never read.
                        if (string.IsNullOrWhiteSpace(cellValue1) && string.IsNullOrWhiteSpace(cellValue2) && string.IsNullOrWhiteSpace(cellValue3) && string.IsNullOrWhiteSpace(cellValue4))
                        {
                            break;
                        }
                        string partType = book.ActiveWorksheet.Cells[i, 4].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string unit = book.ActiveWorksheet.Cells[i, 5].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string critical = book.ActiveWorksheet.Cells[i, 6].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string technicalMinimumStock = book.ActiveWorksheet.Cells[i, 7].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string operationalMinimumStock = book.ActiveWorksheet.Cells[i, 8].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string minimumReOrderLevel = book.ActiveWorksheet.Cells[i, 9].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);
                        string comments = book.ActiveWorksheet.Cells[i, 10].GetValue().Value.GetResultValueAsString(CellValueFormat.GeneralFormat);

                        // Each row gets a new view model created with true as its second argument,
                        // and the cell texts are copied in column order.
                        PMSLibraryPartsConsumablesViewModel spare = new PMSLibraryPartsConsumablesViewModel(NavigationContext, true);
                        spare.PartName = cellValue1;
                        spare.MakerReferenceNumber = cellValue2;
                        spare.PlateSheetNumber = cellValue3;
                        spare.DrawingPosition = cellValue4;
                        // Part type matches AttributeName and unit matches Identifier, both
                        // ignoring case. An unmatched value leaves the selection null, and an
                        // empty lookup list leaves it untouched.
                        if (PartTypeList != null && PartTypeList.Any())
                        {
                            spare.SelectedPartTypeId = PartTypeList.FirstOrDefault(x => x.AttributeName.ToUpper() == partType.ToUpper());
                        }

                        if (UnitList != null && UnitList.Any())
                        {
                            spare.SelectedMeasurementUnit = UnitList.FirstOrDefault(x => x.Identifier.ToUpper() == unit.ToUpper());
                        }

                        // The comparison is case-sensitive, so "yes" or "YES" leaves criticality
                        // unset.
                        spare.SelectedCriticality = Critical.Where(x => x.Description == critical).FirstOrDefault();

                        // A value that fails to parse becomes 0. Only values above 0 are assigned,
                        // so blanks, 0, negatives and decimals such as "2.5" leave the field
                        // unset.
                        int techMin;
                        int.TryParse(technicalMinimumStock, out techMin);
                        if (techMin > 0)
                        {
                            spare.MinimumStock = techMin;
                        }

                        int oprMin;
                        int.TryParse(operationalMinimumStock, out oprMin);
                        if (oprMin > 0)
                        {
                            spare.OperationalMinimumStock = oprMin;
                        }

                        int minReorder;
                        int.TryParse(minimumReOrderLevel, out minReorder);
                        if (minReorder > 0)
                        {
                            spare.MinimumReorderLevel = minReorder;
                        }

                        spare.Comments = comments;
                        SparesList.Add(spare);
                    }

                    // Validation runs once, after all rows are added, and shows its warnings then.
                    ValidateSpareList();

                    RemoveIsBusy();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Error in reading excel file");
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Adapter with no return value, so ValidateSpareList can be handed to
        /// SparesList.OnChanged.
        /// </summary>
        private void ValidateSpares()
        {
            ValidateSpareList();
        }

        /// <summary>
        /// Runs three checks over all rows, and each failing check shows its own warning and makes
        /// the result false. The checks are: critical rows with both minimums zero or missing, rows
        /// failing IsValid, and rows sharing PartName and MakerReferenceNumber. It then refreshes
        /// the duplicate and invalid counts and combines the result with the inherited Validate.
        /// </summary>
        private bool ValidateSpareList()
        {
            var isValid = true;

            if (SparesList != null && SparesList.Any())
            {
                // Duplicate highlights are reset first, so a row that is no longer duplicated
                // loses its amber mark.
                _sparesList.ForEach(x => x.ShowDuplicateAlert = false);
            }

            // Null minimums count as zero. For example, a critical row with a null tech minimum
            // and an operational minimum of 0 is marked invalid.
            if (SparesList != null && SparesList.Any(x => x.IsCritical && (x.TechnicalMinimumStock ?? 0) == 0 && (x.OperationalMinimumStock ?? 0) == 0))
            {
                SparesList.Where(x => x.IsCritical && (x.TechnicalMinimumStock ?? 0) == 0 && (x.OperationalMinimumStock ?? 0) == 0).ToList().ForEach(x =>
                {
                    x.IsInvalid = true;
                });
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Technical minimum or operational minimum value is required.");
                isValid = false;
            }

            // Every row's IsInvalid is resynchronised from IsValid when any row fails.
            if (SparesList != null && SparesList.Any(x => !x.IsValid))
            {
                SparesList.ToList().ForEach(x => x.IsInvalid = !x.IsValid);
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Cannot save spares. Grid has some invalid data.");
                isValid = false;
            }

            // Each row is compared with every row using exact string equality. Rows A/R1, A/R1 and
            // A/R2 mark the first two as duplicates, while a/R1 would not match A/R1.
            if (SparesList != null && SparesList.Any(item => SparesList.Count(x => x.PartName == item.PartName && x.MakerReferenceNumber == item.MakerReferenceNumber) > 1))
            {
                SparesList.Where(item => SparesList.Count(x => x.PartName == item.PartName && x.MakerReferenceNumber == item.MakerReferenceNumber) > 1).ToList().ForEach(x =>
                {
                    x.ShowDuplicateAlert = true;
                    x.DuplicateInImportedList = true;
                });
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The list contain duplicate spare item highlighted in amber.");
                isValid = false;
            }

            if (_sparesList != null)
            {
                SparesList.UpdateDuplicateSpareCount();
            }
            SetInvalidCount();
            return (isValid && Validate());
        }

        /// <summary>
        /// Save is enabled only when at least one row is new or changed.
        /// </summary>
        private bool CanSave()
        {
            return SparesList != null && _sparesList.Any(x => x.IsNew || x.IsDirty);
        }

        /// <summary>
        /// The local checks must pass before the bulk check in SaveBulkSpares starts.
        /// </summary>
        private void Save()
        {
            if (ValidateSpareList() && Validate())
            {
                var result = SaveBulkSpares();
            }
        }

        /// <summary>
        /// Stage one: the list validates itself in bulk through the service. Cancellation leaves
        /// isValid false, so nothing further happens.
        /// </summary>
        private async Task SaveBulkSpares()
        {
            var isValid = false;
            AddIsBusy();
            try
            {
                isValid = await SparesList.ValidateBulkImport();
            }
            #region Catch Block

            catch (OperationCanceledException)
            { }

            #endregion Cathc Block
            finally
            {
                RemoveIsBusy();
            }

            // On success a summary dialog opens, sharing the list and holding a callback that runs
            // stage two when confirmed.
            if (isValid)
            {
                VMService.ModuleNavigationService.MarineMaintenance
                                                .NavigateToBulkImportLinkedComponentSummaryDialogView(NavigationContext, new PMSLibraryNavigationParameter()
                                                {
                                                    SaveAction = () => { var result = SaveBulkSparesAfterConfirmation(); },
                                                    SharedObject = SparesList
                                                });
            }
        }

        /// <summary>
        /// Stage two, run from the dialog's callback. A non-empty result string from
        /// SparesList.Save counts as success.
        /// </summary>
        private async Task SaveBulkSparesAfterConfirmation()
        {
            string result = null;
            AddIsBusy();
            try
            {
                result = await SparesList.Save();
            }
            #region Catch Block

            catch (OperationCanceledException)
            { }

            #endregion Cathc Block
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(result))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Spares has been added in the queue for processing.");

                // Sends a null string on the spares token so registered listeners can react to the
                // new spares.
                Messenger.Default.Send<string>(null, Constant.SparesToken);

                // Dirty flags on both this view model and its navigation context are cleared
                // before CloseAfterSave.
                ClearIsDirty();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Error occure while saving spares.");
            }
        }

        /// <summary>
        /// Drops pending edits by clearing the dirty flags, then reloads through RefreshAsync with
        /// the stored parameter, which replaces SparesList with an empty list.
        /// </summary>
        private void Cancel()
        {
            AddIsBusy();
            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
            var task = RefreshAsync(_param);
        }

        /// <summary>
        /// Offered only while the list reports duplicate rows within the imported list itself.
        /// </summary>
        private bool CanFilterImportedListDuplicateSparesItems(RadGridView view)
        {
            return SparesList != null && SparesList.DuplicateSpareCountInImportedList > 0;
        }

        /// <summary>
        /// Clears other filters, then keeps only rows whose value in grid column 1 is true.
        /// </summary>
        private void FilterImportedListDuplicateSparesItems(RadGridView grid)
        {
            ClearFilters(grid);

            SetFilter(grid, 1, true);

            ShowImportedListDuplicateSpares = true;
        }

        #endregion Command Action

        #region Cleaup
        /// <summary>
        /// Cleans each row and then the list before dropping it, empties and drops the lookups and
        /// hierarchy, and nulls the commands so any later read builds new ones. Base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_sparesList != null)
            {
                _sparesList.ForEach(x => x.Cleanup());
                _sparesList.Cleanup();
                SparesList = null;
            }

            if (UnitList != null)
            {
                UnitList.Clear();
                UnitList = null;
            }

            if (PartTypeList != null)
            {
                PartTypeList.Clear();
                this.PartTypeList = null;
            }

            if (Critical != null)
            {
                Critical.Clear();
                Critical = null;
            }

            if (MappedComponent != null)
            {
                MappedComponent.Cleanup();
                MappedComponent = null;
            }

            if (ComponentHierarchy != null)
            {
                ComponentHierarchy.Clear();
                ComponentHierarchy = null;
            }

            _saveCommand = null;
            _importCommand = null;
            _cancelCommand = null;
            _downloadTemplateCommand = null;
            _clearFilterCommand = null;
            _invalidRowsFilterCommand = null;
            _duplicateSparesInImportedListCommand = null;
            _duplicateSpareInExistingVesselCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
