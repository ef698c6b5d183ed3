/*
 * Backs a sign-off document screen for one vessel. It takes a date range and a vessel from the
 * navigation parameter, loads the vessel header and the event filter lookup in parallel, and then
 * asks SignOffDocumentDetails to fetch rows for the current filter. The filter state (dates, the
 * voyage number from the voyage lookup callback, and the selected event descriptions) lives in
 * this view model and is copied into a new VoyageVerificationHistoryRequest for each fetch. Two
 * outputs read the loaded rows. ExportToExcel builds an xlsx workbook from the grid's visible
 * columns under a fixed header block, and switches the thread culture while it does so. Generate
 * fetches a server report definition, fills its parameters from the same filter and the selected
 * voyages, and exports it with a progress indicator. Command availability is re-checked through
 * RaiseCommandChanges, which the row collection calls when its refresh completes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using DialogResult = System.Windows.Forms.DialogResult;
using TextBlock = System.Windows.Controls.TextBlock;
using Grid = System.Windows.Controls.Grid;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start.DigitalVerification
{
    /// <summary>
    /// Initialise must run before the date setters or RefreshAsync are used, because both reach
    /// SignOffDocumentDetails or VoyageLookupControl, and those are only created there.
    /// </summary>
    public class SignOffDocumentViewModel : BaseNavigationViewModel
    {
        private string _vesselId;
        /// <summary>
        /// Used as the bottom border for the two divider lines drawn by SetHeaderDetail. It is
        /// static, so every instance of this view model shares it.
        /// </summary>
        private static CellBorder _borderBlack;

        #region Private Members

        /// <summary>
        /// The culture to put back after an export. It is non-null only between a SetCulture call
        /// that actually switched the culture and the following RestoreCulture call.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private DateTime _startDate;
        private DateTime _endDate;
        private SignOffDocumentScrollCollectionViewModel _signOffDocumentDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private ProgressIndicator _progress;
        private bool _isSearchEnable;
        private string _vesselName;
        private VoyageLookupControlViewModel _voyageLookupControl;
        private string _voyageNumber;
        /// <summary>
        /// Long descriptions of the ticked event entries. SetNumberOfEventSelected rebuilds this
        /// list in place, and it is sent as EventIds in each fetch request.
        /// </summary>
        private List<string> _selectedEventsList;

        /// <summary>
        /// The event filter choices loaded by GetEventDetails. Their SelectedItemCount is kept
        /// equal to the number of ticked entries.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _eventIds;
        #endregion

        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                if (Set(() => StartDate, ref _startDate, value))
                {
                    // If the start moves past the end, the end becomes three months after the new
                    // start. The code writes the backing field, so the EndDate setter's own
                    // adjustment and fetch are skipped and only one fetch runs for the change.
                    // AddMonths clamps the day, so a start on the 31st of a month whose third
                    // following month has 30 days gives an end on the 30th.
                    if (_startDate > _endDate)
                    {
                        _endDate = _startDate.AddMonths(3);
                        RaisePropertyChanged(() => EndDate);
                    }

                    RefreshSignOffDocumentDetails();
                }
            }
        }

        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                if (Set(() => EndDate, ref _endDate, value))
                {
                    // Mirror of the StartDate rule: an end before the start pulls the start back
                    // to three months before the new end. This also goes through the field, so
                    // only the fetch below runs.
                    if (_endDate < _startDate)
                    {
                        _startDate = _endDate.AddMonths(-3);
                        RaisePropertyChanged(() => StartDate);
                    }

                    RefreshSignOffDocumentDetails();
                }
            }
        }

        /// <summary>
        /// The row collection that performs the fetch. It is created in Initialise and set to null
        /// only by Cleanup.
        /// </summary>
        public SignOffDocumentScrollCollectionViewModel SignOffDocumentDetails
        {
            get { return _signOffDocumentDetails; }
            set { Set(() => SignOffDocumentDetails, ref _signOffDocumentDetails, value); }
        }

        /// <summary>
        /// Created on the first vessel load in GetVesselHeaderDetail. SetHeaderDetail reads its
        /// VesselDetail for the export header.
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// Non-null only while a report export is running. CreateProgess creates it and
        /// CleanupProgess clears it.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        public bool IsSearchEnable
        {
            get { return _isSearchEnable; }
            set { Set(() => IsSearchEnable, ref _isSearchEnable, value); }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public VoyageLookupControlViewModel VoyageLookupControl
        {
            get { return _voyageLookupControl; }
            set
            {
                // Assigning a new lookup re-checks whether search can be enabled.
                if (Set(() => VoyageLookupControl, ref _voyageLookupControl, value))
                {
                    CanSearchFilter();
                }
            }
        }

        public string VoyageNumber
        {
            get { return _voyageNumber; }
            set
            {
                // Filled by the voyage lookup callback. RefreshSignOffDocumentDetails turns an
                // empty string into null before it goes into a request.
                if (Set(() => VoyageNumber, ref _voyageNumber, value))
                {
                    CanSearchFilter();
                }
            }
        }

        public List<string> SelectedEventsList
        {
            get { return _selectedEventsList; }
            set
            {
                // The setter only sees a new list reference. In-place edits by
                // SetNumberOfEventSelected and ClearFilter bypass it, so SetNumberOfEventSelected
                // calls CanSearchFilter itself.
                if (Set(() => SelectedEventsList, ref _selectedEventsList, value))
                {
                    CanSearchFilter();
                }
            }
        }

        public SpecialisedObservableCollection<LookupViewModel> EventIds
        {
            get { return _eventIds; }
            set { Set(() => EventIds, ref _eventIds, value); }
        }
        #region Commands

        /// <summary>
        /// Commands are created the first time they are read, so a command the view never binds
        /// stays null. This is why RaiseCommandChanges and Cleanup must null-check them.
        /// </summary>
        public RelayCommand SearchFilterCommand => _searchFilterCommand ?? (_searchFilterCommand = new RelayCommand(SearchFilter));

        public RelayCommand ClearCommand => _clearCommand ?? (_clearCommand = new RelayCommand(ClearFilter));

        /// <summary>
        /// The export command receives the grid itself, because the workbook is built from the
        /// grid's columns, header content and items source rather than from SignOffDocumentDetails.
        /// </summary>
        public RelayCommand<RadGridView> ExportToExcelCommand => _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand<RadGridView>(ExportToExcel, CanExportToExcel));

        public RelayCommand GenerateCommand
        {
            get
            {
                return _generateCommand ?? (_generateCommand = new RelayCommand(Generate, CanGenerate));
            }
        }

        /// <summary>
        /// Runs when an event entry is ticked or unticked. It has no CanExecute, so
        /// RaiseCommandChanges does not re-query it.
        /// </summary>
        public RelayCommand EventIdSelectionCommand => _eventIdSelectionCommand ?? (_eventIdSelectionCommand = new RelayCommand(SetNumberOfEventSelected));

        private RelayCommand _searchFilterCommand;
        private RelayCommand _clearCommand;
        private RelayCommand<RadGridView> _exportToExcelCommand;
        private RelayCommand _generateCommand;
        private RelayCommand _eventIdSelectionCommand;

        #endregion

        /// <summary>
        /// Passes fixed display text and an icon to the base view model. All working state is
        /// created later, in Initialise.
        /// </summary>
        public SignOffDocumentViewModel() : base("Sign Off Document", "Sign Off Document", new ResourceIcon("EngineLogManageParameters"))
        {

        }

        /// <summary>
        /// Builds the row collection and wires both its ExternalChanges and OnRefreshComplete hooks
        /// to RaiseCommandChanges, so export and generate become available once rows arrive.
        /// EventIds and SelectedEventsList start empty rather than null.
        /// </summary>
        protected override void Initialise()
        {
            SignOffDocumentDetails =
                new SignOffDocumentScrollCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };

            SignOffDocumentDetails.OnRefreshComplete = RaiseCommandChanges;

            EventIds = new SpecialisedObservableCollection<LookupViewModel>();

            SelectedEventsList = new List<string>();

            // SelectetalteFenChanged turns the lookup's selection into VoyageNumber. The two
            // boolean flags are passed to the lookup as they stand.
            VoyageLookupControl = new VoyageLookupControlViewModel(NavigationContext, true, false,
                SelectetalteFenChanged);
        }

        /// <summary>
        /// A string parameter is parsed back into a VoyageListParameter through ContextDataHelper.
        /// Any other object is cast, and a type that does not match leaves param null. Nothing is
        /// loaded unless the parameter carries a Filter, but the page URL is still recorded for any
        /// non-null parameter, using whatever param resolved to.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                VoyageListParameter param = null;
                if (parameter is string)
                {
                    param = ContextDataHelper.GetAllSourceParameters(new VoyageListParameter(), parameter as string) as VoyageListParameter;
                }
                else
                {
                    param = parameter as VoyageListParameter;
                }

                if (param != null && param.Filter != null)
                {
                    // Each of these two assignments fetches on its own when it changes the value,
                    // and it uses the _vesselId from the previous navigation. RefreshDetails below
                    // then issues the fetch for the new vessel.
                    StartDate = param.Filter.StartDateTime;
                    EndDate = param.Filter.EndDateTime;

                    if (param.VesselId != null)
                    {
                        _vesselId = param.VesselId;
                    }

                    // Points the voyage lookup at the same vessel, including a vessel kept from an
                    // earlier navigation.
                    VoyageLookupControl.VesselId = _vesselId;

                    await RefreshDetails();
                }

                SetURL(new PageSourceParameters
                {
                    PageTags =
                        ContextDataHelper.GenerateSourceTags(param, null, null, true),
                    NavigationDetails =
                        new PageSourceNavigationDetails { ModuleName = "VoyageReporting", ViewName = "SignOffDocumentView", Param = param }
                });
            }
        }
        /// <summary>
        /// Only the commands the view has already read exist, so only those are re-queried; the
        /// base class then raises its own. The row collection calls this when a refresh completes,
        /// which is how CanExportToExcel and CanGenerate see new rows.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }

            if (_searchFilterCommand != null)
            {
                _searchFilterCommand.RaiseCanExecuteChanged();
            }

            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }

            if (_generateCommand != null)
            {
                _generateCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the current cancellation token before creating a new one, which cancels any
        /// earlier load that shares it. It then loads the header and the event lookup at the same
        /// time; only the event lookup receives the token. The row fetch and the command refresh
        /// wait for both loads to finish.
        /// </summary>
        private async Task RefreshDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            await Task.WhenAll(GetVesselHeaderDetail(_vesselId), GetEventDetails(token));

            RefreshSignOffDocumentDetails();
            RaiseCommandChanges();

        }

        /// <summary>
        /// Creates the header view model once and reuses it on later navigations, changing only its
        /// VesselId. With a null vessel id nothing is loaded and VesselName keeps its old value.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            if (vesselId != null)
            {
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }

                VesselHeaderDetail.VesselId = vesselId;
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }

            // VesselName is refreshed together with the header on every navigation to a vessel.
            if (vesselId != null)
            {
                // VesselDetail may still be null after the load, which gives a null name.
                VesselName = VesselHeaderDetail.VesselDetail?.Name;
            }
        }

        /// <summary>
        /// Callback from the voyage lookup. A selection with an entity supplies its
        /// ShipVoyageNumber, and anything else clears the voyage filter. The VoyageNumber setter
        /// then re-checks search availability.
        /// </summary>
        private void SelectetalteFenChanged(VoyageSearchResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                VoyageNumber = selectedItem.Entity.ShipVoyageNumber;
            }
            else
            {
                VoyageNumber = null;
            }
        }

        /// <summary>
        /// Resets the voyage and event filters but does not fetch, so the rows stay as they are
        /// until the next search or date change. The event list is cleared in place, so its setter
        /// does not run.
        /// </summary>
        private void ClearFilter()
        {
            if (_voyageLookupControl != null)
            {
                VoyageLookupControl.SelectedItem = null;
            }

            if (EventIds != null)
            {
                EventIds.ForEach(x => x.IsSelected = false);
                // The count is recomputed rather than assigned. After the loop above it always
                // comes out as 0.
                EventIds.SelectedItemCount = EventIds.Count(x => x.IsSelected);
                if (SelectedEventsList != null)
                {
                    SelectedEventsList.Clear();
                }
            }
        }

        /// <summary>
        /// Clears the grid selection before fetching with the current filter. This matters because
        /// UpdateRequestParameters uses the selected rows whenever there are any.
        /// </summary>
        private void SearchFilter()
        {
            if (SignOffDocumentDetails.SelectedItem != null || SignOffDocumentDetails.SelectedItems != null)
            {
                SignOffDocumentDetails.SelectedItem = null;
                SignOffDocumentDetails.SelectedItems.Clear();
            }

            RefreshSignOffDocumentDetails();
        }

        private void CanSearchFilter()
        {
            // Turns IsSearchEnable on when at least one event is ticked or a non-blank voyage
            // number is set. Either condition alone is enough.
            if ((SelectedEventsList != null && SelectedEventsList.Count > 0) || !string.IsNullOrWhiteSpace(VoyageNumber))
            {
                IsSearchEnable = true;
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language first, so the short-date text written
        /// into cells follows that language. The culture is restored after the file is written. The
        /// file name carries the current short date plus the hour, minute and second. The filter
        /// offers only the provider's first supported extension.
        /// </summary>
        private void ExportToExcel(RadGridView dataGrid)
        {
            SetCulture(dataGrid);

            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            SaveFileDialog saveDlg = new SaveFileDialog
            {
                FileName =
                    $"SignOffDocument_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}",
                Filter = $"{null} Excel Files|*{provider.SupportedExtensions.First()}"
            };

            if (saveDlg.ShowDialog() != DialogResult.Cancel)
            {
                // The stream returned by OpenFile is disposed once the provider has written the
                // workbook into it.
                using (Stream stream = saveDlg.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(dataGrid);
                    provider.Export(workbook, stream);
                }
            }
            else
            {
                // Clearing the name on cancel makes the check below skip both the success alert
                // and the attempt to open the file.
                saveDlg.FileName = string.Empty;
            }

            RestoreCulture();

            if (saveDlg != null && !string.IsNullOrEmpty(saveDlg.FileName))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");
                // Hands the saved path to Process.Start, which opens it with the program
                // associated with its extension.
                Process.Start(saveDlg.FileName);
            }
        }

        private bool CanExportToExcel(RadGridView dataGrid)
        {
            // Export is offered only when the row collection holds at least one item.
            return SignOffDocumentDetails != null && SignOffDocumentDetails.Any();
        }

        /// <summary>
        /// Columns are taken in display order with hidden ones removed, so the sheet matches what
        /// the grid shows. Each worksheet extension call returns the worksheet used by the next
        /// one. Header text goes into row 12. When column headers are shown, startRowIndex becomes
        /// 1 and data starts at row 13; without headers, data starts at row 12. Data rows are read
        /// from ItemsSource as an IList, so a source that is not an IList produces no data rows.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();
            // With undo history off, the many cell edits below are not recorded.
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns =
                grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            CollectionExtensions.RemoveAll(columns, x => x.IsVisible == false);

            worksheet = worksheet.AddImageHeader(columns.Count);

            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);

            worksheet = worksheet.SetFormatForColumn(columns);

            int startRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                // Add row that show column headers.
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                startRowIndex = 1;
            }

            SetHeaderDetail(worksheet, startRowIndex, 0, grid.Items, columns);

            // Add data rows.
            AddDataRows(workbook, worksheet, startRowIndex, 0, (grid.ItemsSource as IList), columns);

            return workbook;
        }

        /// <summary>
        /// Writes the fixed block above the grid in zero-based rows 4 to 10. Row 4 holds the title
        /// and vessel name, row 5 the From and To dates, row 6 a Vessel Details heading, row 7 the
        /// IMO number and type, row 8 the built date and age, and row 10 a System Area label. The
        /// labels are always written. The vessel values are written only when VesselHeaderDetail
        /// exists.
        /// </summary>
        private void SetHeaderDetail(Worksheet worksheet,
            int startRowIndex,
            int startColumnIndex,  IList items, IList<GridViewBoundColumnBase> columns)
        {

            // Title row height: 20.75 points converts to about 27.67 pixels.
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));

            worksheet.Columns[0].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

            worksheet.Columns[0].SetWidth(new ColumnWidth(PointToPixelConverter(80), false));

            worksheet.Columns[5].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

            worksheet.Columns[7].SetWidth(new ColumnWidth(PointToPixelConverter(100), false));

            var count = columns.Count;


            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 3)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 3)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 3)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 3)].SetValue("Sign Off Document");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 3)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 3)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);



            worksheet.Cells[new CellIndex(4, 4)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 4)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(4, 4)].SetValue("Vessel");
            worksheet.Cells[new CellIndex(4, 4)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 4)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);



            worksheet.Cells[new CellIndex(5, 4)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 4)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(5, 4)].SetValue("From");
            worksheet.Cells[new CellIndex(5, 4)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 4)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);


            worksheet.Cells[new CellIndex(5, 6)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 6)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(5, 6)].SetValue("To");
            worksheet.Cells[new CellIndex(5, 6)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 6)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);

            // The bottom border spans every exported column. With 8 columns, for example, it
            // covers columns 0 to 7.
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, count - 1)]
                .SetBorders(new CellBorders(null, null, null,
                    _borderBlack, null, null, null, null));


            worksheet.Cells[new CellIndex(6, 0), new CellIndex(6, 9)].Merge();
            worksheet.Cells[new CellIndex(6, 0), new CellIndex(6, 9)].SetIsBold(true);
            worksheet.Cells[new CellIndex(6, 0), new CellIndex(6, 9)].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(6, 0), new CellIndex(6, 9)].SetValue("Vessel Details");
            worksheet.Cells[new CellIndex(6, 0), new CellIndex(6, 9)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(6, 0), new CellIndex(6, 9)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);


            worksheet.Cells[7, 0].SetIsBold(true);
            worksheet.Cells[7, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[7, 0].SetValue("IMO Number");
            worksheet.Cells[7, 0].SetVerticalAlignment(RadVerticalAlignment.Bottom);
            worksheet.Cells[7, 0]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);


            worksheet.Cells[7, 4].SetIsBold(true);
            worksheet.Cells[7, 4].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[7, 4].SetValue("Type");
            worksheet.Cells[7, 4].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[7, 4]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);



            worksheet.Cells[8, 0].SetIsBold(true);
            worksheet.Cells[8, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[8, 0].SetValue("Built");
            worksheet.Cells[8, 0].SetVerticalAlignment(RadVerticalAlignment.Bottom);
            worksheet.Cells[8, 0]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);


            worksheet.Cells[8, 4].SetIsBold(true);
            worksheet.Cells[8, 4].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[8, 4].SetValue("Age");
            worksheet.Cells[8, 4].SetVerticalAlignment(RadVerticalAlignment.Bottom);
            worksheet.Cells[8, 4]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);


        


            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, count - 1)]
                .SetBorders(new CellBorders(null, null, null,
                    _borderBlack, null, null, null, null));


            worksheet.Cells[10, 0].SetIsBold(true);
            worksheet.Cells[10, 0].SetFontSize(PointToPixelConverter(10));
            worksheet.Cells[10, 0].SetValue("System Area");
            worksheet.Cells[10, 0].SetVerticalAlignment(RadVerticalAlignment.Bottom);
            worksheet.Cells[10, 0]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);



            worksheet.Cells[new CellIndex(5, 5)].SetFontSize(PointToPixelConverter(9));
            // The short-date pattern here comes from the thread culture, which ExportToExcel may
            // have switched to the grid's language.
            worksheet.Cells[new CellIndex(5, 5)].SetValue($"{StartDate:d}");
            worksheet.Cells[new CellIndex(5, 5)]
                .SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 5)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[new CellIndex(5, 7)].SetFontSize(PointToPixelConverter(9));
            worksheet.Cells[new CellIndex(5, 7)].SetValue($"{EndDate:d}");
            worksheet.Cells[new CellIndex(5, 7)]
                .SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 7)]
                .SetHorizontalAlignment(RadHorizontalAlignment.Center);

            if (VesselHeaderDetail != null)
            {
                // The vessel name cell is merged from column 5 to the last exported column, so
                // with 10 columns it spans columns 5 to 9.
                worksheet.Cells[new CellIndex(4, 5), new CellIndex(4, count - 1)].Merge();
                worksheet.Cells[new CellIndex(4, 5)].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[new CellIndex(4, 5)].SetValue(_vesselHeaderDetail.VesselDetail.Name);
                worksheet.Cells[new CellIndex(4, 5)]
                    .SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[new CellIndex(4, 5)]
                    .SetHorizontalAlignment(RadHorizontalAlignment.Center);

                worksheet.Cells[new CellIndex(7, 1), new CellIndex(7, 2)].Merge();
                worksheet.Cells[7, 1].SetIsBold(false);
                worksheet.Cells[7, 1].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[7, 1].SetValue(_vesselHeaderDetail != null ? _vesselHeaderDetail.VesselDetail.Imo : "");
                worksheet.Cells[7, 1].SetVerticalAlignment(RadVerticalAlignment.Bottom);
                worksheet.Cells[7, 1]
                    .SetHorizontalAlignment(RadHorizontalAlignment.Center);


                worksheet.Cells[new CellIndex(7, 5), new CellIndex(7, 6)].Merge();
                worksheet.Cells[7, 5].SetIsBold(false);
                worksheet.Cells[7, 5].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[7, 5].SetValue(_vesselHeaderDetail != null ? _vesselHeaderDetail.VesselDetail.Type : "");
                worksheet.Cells[7, 5].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[7, 5]
                    .SetHorizontalAlignment(RadHorizontalAlignment.Center);



                worksheet.Cells[new CellIndex(8, 1), new CellIndex(8, 2)].Merge();
                worksheet.Cells[8, 1].SetIsBold(false);
                worksheet.Cells[8, 1].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[8, 1].SetValue(_vesselHeaderDetail != null
                    ? $"{_vesselHeaderDetail.VesselDetail.VesselBuiltDate:d}"
                    : "");
                worksheet.Cells[8, 1].SetVerticalAlignment(RadVerticalAlignment.Bottom);
                worksheet.Cells[8, 1]
                    .SetHorizontalAlignment(RadHorizontalAlignment.Center);


                worksheet.Cells[8, 5].SetIsBold(false);
                worksheet.Cells[8, 5].SetFontSize(PointToPixelConverter(10));
                // The age is written as text, so an age of 12 appears as "12 years".
                worksheet.Cells[8, 5].SetValue(_vesselHeaderDetail != null
                    ? _vesselHeaderDetail.VesselDetail.VesselAge + " years"
                    : "");
                worksheet.Cells[8, 5].SetVerticalAlignment(RadVerticalAlignment.Bottom);
                worksheet.Cells[8, 5]
                    .SetHorizontalAlignment(RadHorizontalAlignment.Center);
            }

        }

        /// <summary>
        /// Fills row 12 with one header cell per exported column, starting at column 0 to line up
        /// with AddDataRows. A TextBlock header gives its text, and a Grid header gives the text of
        /// its first TextBlock child, or nothing if it has none. Any other header is converted with
        /// ToString. Every cell in the row gets the GridHeaderRowStyle style, even one left empty.
        /// </summary>
        private void AddHeaderRow(Workbook workbook,
            Worksheet worksheet,
            int numberOfGroupDescriptors,
            IList<GridViewBoundColumnBase> columns)
        {
            // The headers start at column 0, the same column as the data rows.
            int columnsStartIndex = 0;
            // 30.75 points converts to exactly 41 pixels.
            worksheet.Rows[12].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            // Style header row
            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = style.SetGridHeaderRowStyle();

            for (int j = 0; j < columns.Count; j++)
            {
                if (columns[j].Header is TextBlock)
                {
                    worksheet.Cells[12, columnsStartIndex + j].SetValue((columns[j].Header as TextBlock).Text);
                }
                else if (columns[j].Header is Grid)
                {
                    Grid gridHeader = columns[j].Header as Grid;
                    if (gridHeader != null && gridHeader.Children != null)
                    {
                        TextBlock t = gridHeader.Children.OfType<TextBlock>().FirstOrDefault();
                        if (t != null)
                        {
                            worksheet.Cells[12, columnsStartIndex + j].SetValue(t.Text);
                        }
                    }
                }
                else
                {
                    worksheet.Cells[12, columnsStartIndex + j].SetValue(columns[j].Header.ToString());
                }

                worksheet.Cells[12, columnsStartIndex + j].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes one worksheet row per item, with no rows when items is null. The row index is
        /// startRowIndex + i + 12, so item 0 with headers shown lands on row 1 + 0 + 12 = 13. Every
        /// cell, filled or not, gets the GridDataRowStyle style.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle styleDateTime = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            styleDateTime = styleDateTime.SetGridDataRowStyle();

            if (items != null)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    worksheet.Rows[13 + i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                    for (int j = 0; j < columns.Count; j++)
                    {
                        // Reads the column's bound value for this item, so the cell gets the same
                        // data the grid column is bound to.
                        object columnValue = columns[j].GetValueForItem(items[i]);

                        // Set the value in the worksheet cell
                        int rowIndex = startRowIndex + i + 12;
                        int columnIndex = startColumnIndex + j;
                        if (columnValue != null)
                        {
                            // A boxed DateTime matches the DateTime? test, so dates are written as
                            // short-date text in the current culture. Every other value uses
                            // ToString, and a null value leaves the cell empty.
                            if (columnValue is DateTime?)
                            {
                                worksheet.Cells[rowIndex, columnIndex].SetValue($"{columnValue:d}");
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, columnIndex].SetValue(columnValue.ToString());
                            }
                        }

                        worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                    }
                }
            }
        }

        /// <summary>
        /// Treats one point as 0.75 pixels, which is 96 pixels per inch against 72 points per inch.
        /// For example, 11 points becomes about 14.67 pixels.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        /// <summary>
        /// The old culture is saved and replaced only when the grid respects its localization
        /// language and the thread culture differs by name, ignoring case. Otherwise
        /// _cultureToRestore stays null and RestoreCulture does nothing.
        /// </summary>
        private void SetCulture(RadGridView dataGrid)
        {
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = dataGrid.Language.GetSpecificCulture();
                if (!String.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        /// <summary>
        /// Clearing the saved culture after restoring it means a second call will not apply it
        /// again.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Starts the report export and returns without awaiting it. The busy marker set inside
        /// covers the work.
        /// </summary>
        private void Generate()
        {
            Task task = PrintEmissionVoyageStatement();
        }
        /// <summary>
        /// Replaces the shared cancellation token, so starting a report cancels an in-flight
        /// RefreshDetails and a later load cancels the report. The report definition is looked up
        /// by the key of ReportMaster.SignOffDocument, and a null result shows a warning instead of
        /// exporting. Cancellation is swallowed. The finally block always drops the busy marker and
        /// the progress indicator, however the export ended.
        /// </summary>
        private async Task PrintEmissionVoyageStatement()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UserLoginLogDetail currentUser = VMService.SecurityService.UserLoginLogDetail;
            try
            {
                ReportLight reportRequest =
                    await
                        VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                            EnumsHelper.GetKeyValue(ReportMaster.SignOffDocument), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    UpdateRequestParameters(reportRequest);
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                        "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Returns early when the report has no parameters. The voyage list is the comma-joined
        /// distinct VoyNumber values of the selected rows, or of all loaded rows when nothing is
        /// selected; rows V1, V1 and V2 give "V1,V2". Parameter names are matched with Contains, so
        /// any name that includes a token gets that value, wrapped in a one-element list.
        /// </summary>
        private void UpdateRequestParameters(ReportLight reportRequest)
        {
            if (!(reportRequest != null && reportRequest.ReportParameters != null &&
                  reportRequest.ReportParameters.Any())) return;
            List<string> voyageNoListTemp = new List<string>();
            string voyageNoList = string.Empty;
            if (SignOffDocumentDetails != null && (SignOffDocumentDetails.SelectedItems == null || SignOffDocumentDetails.SelectedItems.Count == 0))
            {
                voyageNoListTemp.AddRange(SignOffDocumentDetails.Select(x => x.VoyNumber).Distinct());
                voyageNoList = string.Join(",", voyageNoListTemp);
            }
            else if (SignOffDocumentDetails != null && SignOffDocumentDetails.SelectedItems.Count > 0)
            {
                voyageNoListTemp.AddRange(SignOffDocumentDetails.SelectedItems.Select(x => x.VoyNumber).Distinct());
                voyageNoList = string.Join(",", voyageNoListTemp);
            }

            foreach (var item in reportRequest.ReportParameters)
            {
                if (item.ParameterName.Contains("@VES_ID"))
                {
                    item.ValueToSet = new List<object> { _vesselId };
                }

                if (item.ParameterName.Contains("@FromDate"))
                {
                    item.ValueToSet = new List<object> { _startDate };
                }

                if (item.ParameterName.Contains("@ToDate"))
                {
                    item.ValueToSet = new List<object> { _endDate };
                }

                // @VoyageNo is filled only when the collection exposes a SelectedItems list. That
                // list may be empty, in which case the value carries every loaded voyage.
                if (item.ParameterName.Contains("@VoyageNo") && SignOffDocumentDetails != null && SignOffDocumentDetails.SelectedItems != null)
                {
                    item.ValueToSet = new List<object> { voyageNoList };
                }
            }
        }

        #region Progess handling

        /// <summary>
        /// Creates the indicator only if none exists and subscribes to its completion, which tears
        /// it down through CleanupProgess.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// CleanupProgess is null-guarded, so both this handler and the finally block in
        /// PrintEmissionVoyageStatement can call it, in either order.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }
        #endregion
        private bool CanGenerate()
        {
            // Uses the same rule as export: generating needs at least one loaded row.
            return SignOffDocumentDetails != null && SignOffDocumentDetails.Any();
        }

        /// <summary>
        /// Rebuilds the event filter from the ticked entries, filling the list with their
        /// LongDescription values rather than ids. The list is refilled in place, so its setter
        /// does not fire and CanSearchFilter is called directly. SelectedItemCount is reset to 0
        /// and then recounted; three ticked entries give 3.
        /// </summary>
        private void SetNumberOfEventSelected()
        {
            if (EventIds != null)
            {
                if (SelectedEventsList == null)
                {
                    SelectedEventsList = new List<string>();
                }
                EventIds.SelectedItemCount = 0;
                SelectedEventsList.Clear();
                SelectedEventsList.AddRange(EventIds.Where(x => x.IsSelected).Select(x => x.LongDescription));
                CanSearchFilter();
                EventIds.SelectedItemCount = EventIds.Where(x => x.IsSelected).Count();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Loads the event filter choices for VesselEventFilterType. A cancelled load leaves the
        /// temporary list empty, so nothing is added. Otherwise the results are appended to
        /// EventIds without clearing it first, so EventIds must already exist.
        /// </summary>
        private async Task GetEventDetails(CancellationToken token)
        {
            List<Lookup> eventListTemp = new List<Lookup>();

            AddIsBusy();

            try
            {
                eventListTemp =
                    await VMService.DataService.VesselServiceCoreAPI.GetVesAttributeLookUp(
                        VesselAttributeLookup.VesselEventFilterType, token);
            }
            catch (OperationCanceledException)
            {
                // fail silently
            }

            RemoveIsBusy();

            if (eventListTemp != null && eventListTemp.Any() && EventIds != null)
            {
                EventIds.AddRange(
                    eventListTemp.Select(
                        x => new LookupViewModel(x, NavigationContext, false)).ToList());
            }
        }

        private void RefreshSignOffDocumentDetails()
        {
            // Normalises an empty voyage number to null, so the request carries either a real
            // voyage or none. This assignment also runs CanSearchFilter through the setter.
            if (VoyageNumber == "")
            {
                VoyageNumber = null;
            }

            // Each fetch gets a new request built from the current dates, vessel, voyage and event
            // list. MenuType and Identifier are always sent as null.
            var signOffDocumentRequest = new VoyageVerificationHistoryRequest()
            {
                StartDate = StartDate,
                EndDate = EndDate,
                MenuType = null,
                Identifier = null,
                VesselId = _vesselId,
                VoyageNumber = VoyageNumber,
                EventIds = SelectedEventsList
            };
            SignOffDocumentDetails.SignOffDocumentFetchRequest(signOffDocumentRequest);
        }

        #region Clean up

        /// <summary>
        /// Unsubscribes before dropping the indicator, so the indicator's event no longer holds a
        /// reference back to this view model.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Cleans up child view models through their own Cleanup methods and nulls the backing
        /// fields directly, so no property change notifications are raised during teardown. The
        /// lazily built commands are dropped, so a later read of a command property would create a
        /// new one.
        /// </summary>
        public override void Cleanup()
        {
            if (SignOffDocumentDetails != null)
            {
                _signOffDocumentDetails.Cleanup();
                _signOffDocumentDetails = null;
            }

            if (VesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if (VoyageLookupControl != null)
            {
                _voyageLookupControl.Cleanup();
                _voyageLookupControl = null;
            }

            if (SelectedEventsList != null)
            {
                _selectedEventsList.Clear();
                _selectedEventsList = null;
            }

            if (EventIds != null)
            {
                _eventIds.Cleanup();
                _eventIds = null;
            }

            if (_cultureToRestore != null)
            {
                _cultureToRestore = null;
            }

            if (_borderBlack != null)
            {
                _borderBlack = null;
            }

            if (_eventIdSelectionCommand != null)
            {
                _eventIdSelectionCommand = null;
            }
            if (_searchFilterCommand != null)
            {
                _searchFilterCommand = null;
            }
            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand = null;
            }
            if (_generateCommand != null)
            {
                _generateCommand = null;
            }
            base.Cleanup();
        }
        #endregion
    }

}
