/*
 * Runs the Entity Schedule Closing Ledger start page. It holds a request view model that carries a
 * Year, a collection of three ledger tabs, and an actions menu whose commands open the
 * schedule-log dialog, open the excluded-entities dialog, or export the schedule to Excel.
 * Initialise must run before the page is used, because it creates the request and builds the tabs.
 * The request is handed RaiseCommandChanges as its callback, so any call back from it reaches
 * Refresh and is passed to the tab collection. The export fetches the purchase, sales and general
 * ledger schedules in parallel for the request's Year, lays them side by side on one worksheet,
 * saves the file through the document service and opens it.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    /// <summary>
    /// The constructor fixes the title, the header and the LedgerGeometry icon. Commands are
    /// created on first use, the request and tabs in Initialise, and Cleanup releases all of them
    /// before calling the base.
    /// </summary>
    public class EntityScheduleClosingLedgerStartViewModel : BaseNavigationViewModel
    {
        #region fields
        /// <summary>
        /// Holds the most recent collection built by the OtherActions getter, so Cleanup can
        /// release it.
        /// </summary>
        private SpecialisedObservableCollection<MenuItem> _otherActions;
        /// <summary>
        /// Null until Initialise runs and again after Cleanup, which is why Refresh and Cleanup
        /// test it before use.
        /// </summary>
        private INavigationChildCollection _items;

        /// <summary>
        /// Supplies the Year read by the export and its file name. It is also the object that
        /// RaiseCommandChanges passes to Refresh.
        /// </summary>
        private LedgerClosingScheduleViewModel _ledgerClosingScheduleRequest;

        /// <summary>
        /// Each command field stays null until its property is first read, and Cleanup sets it back
        /// to null.
        /// </summary>
        private RelayCommand _viewScheduleLogsCommand;
        private RelayCommand _excludedEntitiesCommand;
        private RelayCommand _ledgerClosingScheduleExportCommand;
        #endregion

        #region properties
        /// <summary>
        /// The getter builds a new three-item menu on every read and stores it in the field. A
        /// value given to the setter is therefore not what the next read returns. The items are
        /// always added in the same order: schedule logs, excluded entities, export.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> OtherActions
        {
            get
            {
                List<MenuItem> menuItems = new List<MenuItem>();
                menuItems.Add(new MenuItem
                {
                    Command = ViewScheduleLogsCommand,
                    Label = "View Schedule Logs",
                    Icon = "ViewGeometry",
                });

                menuItems.Add(new MenuItem
                {
                    Command = ExcludedEntitiesCommand,
                    Label = "Excluded Entities",
                    Icon = "ViewGeometry",
                });

                menuItems.Add(new MenuItem
                {
                    Command = LedgerClosingScheduleExportCommand,
                    Label = "Export",
                    Icon = "ExcelExportGeometry",
                });

                // Storing the new collection before returning it lets Cleanup find and release the
                // one most recently handed to the view.
                _otherActions = new SpecialisedObservableCollection<MenuItem>(menuItems);
                return _otherActions;
            }
            set
            {
                // MvvmLight's Set raises a property change only when the new reference differs
                // from the stored one.
                Set(() => OtherActions, ref _otherActions, value);
            }
        }

        /// <summary>
        /// Exposes the tab collection for binding. Only Initialise and Cleanup assign it.
        /// </summary>
        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Initialise creates this only when it is still null, so an instance assigned before
        /// initialisation is kept and used.
        /// </summary>
        public LedgerClosingScheduleViewModel LedgerClosingScheduleRequest
        {
            get
            {
                return _ledgerClosingScheduleRequest;
            }
            set
            {
                Set(() => LedgerClosingScheduleRequest, ref _ledgerClosingScheduleRequest, value);
            }
        }
        #endregion

        #region constructor
        public EntityScheduleClosingLedgerStartViewModel() : base("Entity Schedule Closing Ledger", "Entity Schedule Closing Ledger", new ResourceIcon("LedgerGeometry")) { }
        #endregion

        #region commands
        /// <summary>
        /// Each command property creates its RelayCommand on first read and returns the same
        /// instance afterwards. After Cleanup clears the field, the next read creates a fresh one.
        /// None of the commands is given a can-execute check, so all of them stay enabled.
        /// </summary>
        public RelayCommand ViewScheduleLogsCommand
        {
            get
            {
                if (_viewScheduleLogsCommand == null)
                {
                    _viewScheduleLogsCommand = new RelayCommand(ViewScheduleLogs);
                }

                return _viewScheduleLogsCommand;
            }
        }

        public RelayCommand ExcludedEntitiesCommand
        {
            get
            {
                if (_excludedEntitiesCommand == null)
                {
                    _excludedEntitiesCommand = new RelayCommand(ViewExcludedEntities);
                }

                return _excludedEntitiesCommand;
            }
        }

        public RelayCommand LedgerClosingScheduleExportCommand
        {
            get
            {
                if (_ledgerClosingScheduleExportCommand == null)
                {
                    _ledgerClosingScheduleExportCommand = new RelayCommand(ExecuteLedgerClosingScheduleExport);
                }

                return _ledgerClosingScheduleExportCommand;
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Order matters here. The request is created first, then the tabs, and base.Initialise
        /// runs last so that both already exist when the base code runs.
        /// </summary>
        protected override void Initialise()
        {
            if (LedgerClosingScheduleRequest is null)
            {
                // RaiseCommandChanges is passed in as the callback. Whenever the request invokes
                // it, the page refreshes its tabs with the request as the parameter.
                LedgerClosingScheduleRequest = new LedgerClosingScheduleViewModel(NavigationContext, this.RaiseCommandChanges);
            }
            // The tab collection is rebuilt on every Initialise call.
            Items = GetTabItems();

            base.Initialise();
        }

        /// <summary>
        /// Hands the parameter to the tab collection first, when there is one, and only then to the
        /// base refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (Items != null)
            {
                Items.Refresh(parameter);
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// All three tabs are built for the year of the local clock at the moment of the call, not
        /// for the request's Year. The export uses the request's Year, so the two can differ if the
        /// request's Year changes.
        /// </summary>
        private INavigationChildCollection GetTabItems()
        {
            List<TabItemViewModel> items = new List<TabItemViewModel>();

            // The purchase tab is marked selected, so it is the one shown first.
            items.Add(new PurchaseLedgerClosingScheduleTabViewModel(NavigationContext, DateTime.Now.Year)
            {
                IsSelected = true
            });

            items.Add(new SalesLedgerClosingScheduleTabViewModel(NavigationContext, DateTime.Now.Year));

            items.Add(new GeneralLedgerClosingScheduleTabViewModel(NavigationContext, DateTime.Now.Year));

            // The array order sets the tab order: purchase, sales, general.
            return new TabCollectionViewModel(NavigationContext, items.ToArray());
        }

        /// <summary>
        /// Opens the schedule-closing logs dialog in the current navigation context, passing null,
        /// true and null for the remaining arguments.
        /// </summary>
        private void ViewScheduleLogs()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateScheduleClosingLedgerLogsDialogView(NavigationContext, null, true, null);
        }

        /// <summary>
        /// The excluded-entities dialog needs nothing but the navigation context.
        /// </summary>
        private void ViewExcludedEntities()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateAutoScheduleCloseExcludedEntitiesDialogView(NavigationContext);
        }

        /// <summary>
        /// Reached through the callback given to the request in Initialise. It refreshes the tabs
        /// with the request before the base raises its own command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            Refresh(LedgerClosingScheduleRequest);

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Handler for the Export menu item. It loads all three ledgers, then builds and saves the
        /// workbook. Only cancellation is caught here; any other exception from the fetches leaves
        /// this method after the busy state is removed.
        /// </summary>
        private async void ExecuteLedgerClosingScheduleExport()
        {
            // Releases the token left by an earlier run and creates the one shared by all three
            // fetches below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The tasks are declared outside the try so their results can be read once the try
            // block has finished.
            Task<LedgerClosingScheduleResponse> purchaseResponse = null;
            Task<LedgerClosingScheduleResponse> salesResponse = null;
            Task<LedgerClosingScheduleResponse> generalResponse = null;

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy state is
            // removed on success, on cancellation and on failure alike.
            AddIsBusy();
            try
            {
                // Starts the three fetches together for the same Year; they differ only in the
                // journal type key. The assignments inside the argument list capture each task so
                // that its Result can be read after WhenAll completes.
                await Task.WhenAll(purchaseResponse = VMService.DataService.SSFinanceAPI.GetLedgerClosingScheduleDetails(LedgerClosingScheduleRequest.Year, LCSJournalType.PurchaseLedger.GetKeyValue(), token),
                                   salesResponse = VMService.DataService.SSFinanceAPI.GetLedgerClosingScheduleDetails(LedgerClosingScheduleRequest.Year, LCSJournalType.SalesLedger.GetKeyValue(), token),
                                   generalResponse = VMService.DataService.SSFinanceAPI.GetLedgerClosingScheduleDetails(LedgerClosingScheduleRequest.Year, LCSJournalType.GeneralLedger.GetKeyValue(), token));
            }
            catch (OperationCanceledException)
            {
                // A cancelled fetch ends the export without building a file. The finally block
                // still runs before the method returns.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reaching this point means WhenAll finished without an exception, so every task has
            // completed and reading Result does not block. A null response is allowed, because the
            // workbook builder reads each field with a null-conditional access.
            await ExportAsync(purchaseResponse.Result, salesResponse.Result, generalResponse.Result);
        }

        /// <summary>
        /// Turns the three responses into an XLSX file in memory, hands it to the document service,
        /// and opens the saved file if a path comes back.
        /// </summary>
        private async Task ExportAsync(LedgerClosingScheduleResponse purchaseResponse, LedgerClosingScheduleResponse salesResponse, LedgerClosingScheduleResponse generalResponse)
        {
            // The provider writes the OpenXML spreadsheet format and also supplies the file
            // extension used in the identifier.
            Telerik.Windows.Documents.Spreadsheet.FormatProviders.IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            // The same title text, built from the request's Year, also heads the worksheet.
            var fileName = "Schedule Closing Of Ledger - " + LedgerClosingScheduleRequest.Year;

            // The whole workbook is kept in memory. The stream is handed to the download response
            // and is not disposed in this method.
            var stream = new System.IO.MemoryStream();
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = new Telerik.Windows.Documents.Spreadsheet.Model.Workbook();

            // The workbook built from the responses replaces the empty one created just above.
            workbook = CreateLedgerClosingScheduleWorkbook(purchaseResponse, salesResponse, generalResponse);

            formatProvider.Export(workbook, stream);
            // The export leaves the stream positioned at its end. Rewinding to the start lets the
            // document service read the file from its first byte; without this it would read no
            // data.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name followed by the provider's first supported
            // extension, so the saved file carries the spreadsheet extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The path stays empty unless the download returns one, and the final check depends on
            // that.
            var path = string.Empty;
            AddIsBusy();
            try
            {
                // HideDownloadedDocumentOnUI is false, so the downloaded document is not hidden
                // from the UI. A new progress indicator is created for each export.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            {
            }
            // This runs after a normal finish and after a swallowed cancellation.
            RemoveIsBusy();

            // A null or empty path, for example after a cancelled download, skips both the success
            // message and opening the file.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // Starting a process with a file path opens the file in the application the
                // operating system associates with its extension.
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Builds one worksheet. The title is in row 0. Each ledger has a section title in row 3,
        /// column headings in row 4, and twelve month rows in rows 5 to 16. The sections sit side
        /// by side: purchase in columns 0 to 1, sales in 3 to 4, general in 6 to 8. Columns 2 and 5
        /// are left empty as gaps.
        /// </summary>
        private Telerik.Windows.Documents.Spreadsheet.Model.Workbook CreateLedgerClosingScheduleWorkbook(LedgerClosingScheduleResponse purchaseResponse, LedgerClosingScheduleResponse salesResponse, LedgerClosingScheduleResponse generalResponse)
        {
            Telerik.Windows.Documents.Spreadsheet.Model.Workbook workbook = new Telerik.Windows.Documents.Spreadsheet.Model.Workbook();
            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet = workbook.Worksheets.Add();
            // Turning off the workbook history stops each cell edit below from being recorded as
            // an undo step.
            workbook.History.IsEnabled = false;

            // Registers a custom style under the name GridHeaderRowStyle. Later cells refer to it
            // only by that string, so the name here and in every SetStyleName call must match
            // exactly.
            Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyle cellStyleGridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            // The helper applies the grid-header formatting to the registered style and returns
            // it.
            cellStyleGridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(cellStyleGridHeaderRowStyle);


            // Heading
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 1)].Merge();
            // The title fills the merged first two cells of row 0 and is set bold at size 16.
            // Formatting is applied through the top-left cell of the merged range.
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(0, 0)].SetValue("Schedule Closing Of Ledger - " + LedgerClosingScheduleRequest.Year);


            // Purchase Ledger
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 1)].Merge();
            // The section title merges columns 0 and 1 of row 3. Both cells get the header style
            // so the whole merged area looks the same, and the text goes in the left cell at bold
            // size 14.
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 1)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0)].SetFontSize(14);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 0)].SetValue("Purchase Ledger");

            // Row 4 holds the column headings at bold size 12. Each column's width is set by
            // indexing Columns with a cell in that column.
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0)].SetFontSize(12);
            // ColumnWidth(130, true) sets a width of 130 and marks it as a custom width.
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 0)].SetValue("Month");

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1)].SetFontSize(12);
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 1)].SetValue("Closure Date");


            // Sales Ledger
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 4)].Merge();
            // The sales section repeats the purchase layout two columns further right, merging
            // columns 3 and 4. Column 2 is left empty between the two sections.
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 4)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3)].SetFontSize(14);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 3)].SetValue("Sales Ledger");

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3)].SetFontSize(12);
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 3)].SetValue("Month");

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4)].SetFontSize(12);
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 4)].SetValue("Closure Date");


            // General Ledger
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 8)].Merge();
            // The general ledger title merges three columns, 6 to 8, so all three cells are
            // styled. Column 5 stays empty as the gap.
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 7)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 8)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6)].SetFontSize(14);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(3, 6)].SetValue("General Ledger");

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6)].SetFontSize(12);
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 6)].SetValue("Month");

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7)].SetFontSize(12);
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            // The general ledger gets two date columns. The first is filled from the first set of
            // monthly dates in the response, the second from the set whose names end in Second.
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 7)].SetValue("Closure Date 1");

            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8)].SetIsBold(true);
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8)].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8)].SetFontSize(12);
            worksheet.Columns[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8)].SetWidth(new Telerik.Windows.Documents.Spreadsheet.Model.ColumnWidth(130, true));
            worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(4, 8)].SetValue("Closure Date 2");



            // The index order, January at 0 through December at 11, matches the order in which
            // each ledger list below is filled.
            List<string> monthList =
                    new List<string>()
                    {
                        "January", "February", "March", "April", "May", "June", "July", "August",
                        "September", "October", "November", "December"
                    };

            // Twelve entries in calendar order. When the response is null, the null-conditional
            // access adds null for every month instead of throwing.
            List<DateTime?> PurchaseLedger = new List<DateTime?>();
            //January
            PurchaseLedger.Add(purchaseResponse?.LcsJan);
            //February
            PurchaseLedger.Add(purchaseResponse?.LcsFeb);
            //March
            PurchaseLedger.Add(purchaseResponse?.LcsMar);
            //April
            PurchaseLedger.Add(purchaseResponse?.LcsApr);
            //May
            PurchaseLedger.Add(purchaseResponse?.LcsMay);
            //June
            PurchaseLedger.Add(purchaseResponse?.LcsJune);
            //July
            PurchaseLedger.Add(purchaseResponse?.LcsJuly);
            //August
            PurchaseLedger.Add(purchaseResponse?.LcsAug);
            //September
            PurchaseLedger.Add(purchaseResponse?.LcsSep);
            //October
            PurchaseLedger.Add(purchaseResponse?.LcsOct);
            //November
            PurchaseLedger.Add(purchaseResponse?.LcsNov);
            //December
            PurchaseLedger.Add(purchaseResponse?.LcsDec);

            // Filled in the same calendar order as the purchase list, with nulls when the sales
            // response is null.
            List<DateTime?> SalesLedger = new List<DateTime?>();
            //January
            SalesLedger.Add(salesResponse?.LcsJan);
            //February
            SalesLedger.Add(salesResponse?.LcsFeb);
            //March
            SalesLedger.Add(salesResponse?.LcsMar);
            //April
            SalesLedger.Add(salesResponse?.LcsApr);
            //May
            SalesLedger.Add(salesResponse?.LcsMay);
            //June
            SalesLedger.Add(salesResponse?.LcsJune);
            //July
            SalesLedger.Add(salesResponse?.LcsJuly);
            //August
            SalesLedger.Add(salesResponse?.LcsAug);
            //September
            SalesLedger.Add(salesResponse?.LcsSep);
            //October
            SalesLedger.Add(salesResponse?.LcsOct);
            //November
            SalesLedger.Add(salesResponse?.LcsNov);
            //December
            SalesLedger.Add(salesResponse?.LcsDec);

            // Holds 24 entries: the twelve first dates, then the twelve second dates in the same
            // month order. The second date for month index m is therefore at m plus 12.
            List<DateTime?> GeneralLedger = new List<DateTime?>();
            //January
            GeneralLedger.Add(generalResponse?.LcsJan);
            //February
            GeneralLedger.Add(generalResponse?.LcsFeb);
            //March
            GeneralLedger.Add(generalResponse?.LcsMar);
            //April
            GeneralLedger.Add(generalResponse?.LcsApr);
            //May
            GeneralLedger.Add(generalResponse?.LcsMay);
            //June
            GeneralLedger.Add(generalResponse?.LcsJune);
            //July
            GeneralLedger.Add(generalResponse?.LcsJuly);
            //August
            GeneralLedger.Add(generalResponse?.LcsAug);
            //September
            GeneralLedger.Add(generalResponse?.LcsSep);
            //October
            GeneralLedger.Add(generalResponse?.LcsOct);
            //November
            GeneralLedger.Add(generalResponse?.LcsNov);
            //December
            GeneralLedger.Add(generalResponse?.LcsDec);
            //January
            GeneralLedger.Add(generalResponse?.LcsJanSecond);
            //February
            GeneralLedger.Add(generalResponse?.LcsFebSecond);
            //March
            GeneralLedger.Add(generalResponse?.LcsMarSecond);
            //April
            GeneralLedger.Add(generalResponse?.LcsAprSecond);
            //May
            GeneralLedger.Add(generalResponse?.LcsMaySecond);
            //June
            GeneralLedger.Add(generalResponse?.LcsJunSecond);
            //July
            GeneralLedger.Add(generalResponse?.LcsJulSecond);
            //August
            GeneralLedger.Add(generalResponse?.LcsAugSecond);
            //September
            GeneralLedger.Add(generalResponse?.LcsSepSecond);
            //October
            GeneralLedger.Add(generalResponse?.LcsOctSecond);
            //November
            GeneralLedger.Add(generalResponse?.LcsNovSecond);
            //December
            GeneralLedger.Add(generalResponse?.LcsDecSecond);


            //Rows
            for (int i = 5; i <= 16; i++)
            {
                // Rows 5 to 16 give exactly twelve rows, and i minus 5 maps each row to a month
                // index. For example, row 5 gives index 0, January, and row 16 gives index 11,
                // December. The month name is written at size 12 into the first column of each
                // section.
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 0)].SetFontSize(12);
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 0), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 0)].SetValue(monthList[i - 5]);

                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 3)].SetFontSize(12);
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 3), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 3)].SetValue(monthList[i - 5]);

                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 6)].SetFontSize(12);
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 6), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 6)].SetValue(monthList[i - 5]);


                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 1)].SetFontSize(12);
                // A null date becomes an empty string through ToString, so a missing closure date
                // leaves the cell blank. A present date is written as its string form in the
                // current culture.
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 1), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 1)].SetValue(PurchaseLedger[i - 5].ToString());

                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 4)].SetFontSize(12);
                // The sales date for the same month goes in column 4, next to the sales month name
                // in column 3.
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 4), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 4)].SetValue(SalesLedger[i - 5].ToString());

                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 7)].SetFontSize(12);
                // Column 7 takes the first general ledger date, which comes from the first half of
                // the list.
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 7), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 7)].SetValue(GeneralLedger[i - 5].ToString());

                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 8)].SetFontSize(12);
                // i plus 7 equals (i minus 5) plus 12, which reaches the second set. For example,
                // row 5 reads index 12, the January second date, and row 16 reads index 23, the
                // December second date.
                worksheet.Cells[new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 8), new Telerik.Windows.Documents.Spreadsheet.Model.CellIndex(i, 8)].SetValue(GeneralLedger[i + 7].ToString());
            }

            return workbook;
        }
        #endregion

        #region dispose
        /// <summary>
        /// Clears the command fields, then cleans up and drops the menu collection, the request and
        /// the tabs, and calls the base last. Items is cleared through its property, which raises a
        /// change notification; the other two are cleared through their fields directly. Reading
        /// OtherActions after this builds a new menu.
        /// </summary>
        public override void Cleanup()
        {
            _viewScheduleLogsCommand = null;
            _excludedEntitiesCommand = null;
            _ledgerClosingScheduleExportCommand = null;

            if (_otherActions != null)
            {
                _otherActions.Cleanup();
                _otherActions = null;
            }

            if (_ledgerClosingScheduleRequest != null)
            {
                _ledgerClosingScheduleRequest.Cleanup();
                _ledgerClosingScheduleRequest = null;
            }

            // Because Cleanup may run when Initialise never did, each owned object is checked for
            // null before it is cleaned up.
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
