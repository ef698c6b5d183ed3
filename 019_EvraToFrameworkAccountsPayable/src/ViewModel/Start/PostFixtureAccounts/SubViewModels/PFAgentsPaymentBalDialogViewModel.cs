/*
 * Backs a dialog that lists agent payment balances and can export its grid to an Excel workbook.
 * Refresh builds a new PFAgentCollectionViewModel, fills its search request from the fleet, vessel
 * or company filter item it receives, and asks the collection to load; when loading completes, the
 * invoice detail command is re-evaluated. The export command keeps the grid it is given and may
 * switch the thread culture to the grid's language. It then builds a workbook from the grid's
 * bound columns and items, passes the xlsx bytes to the document service, restores the culture and
 * opens the saved file. The sheet has a merged title in rows 0 and 1, column headers in row 2, and
 * data from row 3 when headers are shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PFAgentsPaymentBalDialogViewModel : BaseNavigationViewModel
    {
        #region Variables declaration

        /// <summary>
        /// Grid passed to the export command; SetCulture and CreateWorkbook read it after
        /// ExportAgentsPaymentBalList stores it.
        /// </summary>
        VGridView _dataGrid = null;
        private PFAgentCollectionViewModel _agentOutsList;
        private string _accountingCompanyId;
        private CultureInfo _cultureToRestore; // Used for temporarily changing the culture during the export
        /// <summary>
        /// Suffix for the sheet title, read again from the filter item at the start of each export.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Filter item from the last Refresh call with a parameter; export uses its display text.
        /// </summary>
        private VesselFilterItem _parameter;
        private RelayCommand _displayInvoiceDetailCommand;
        /// <summary>
        /// Created lazily by ExportCommand; Cleanup nulls it so the next access builds a fresh
        /// command.
        /// </summary>
        private RelayCommand<EvraTo.Framework.Resource.Controls.VGridView> _exportCommand;

        #endregion

        #region Constructor Code

        /// <summary>
        /// Replaced with a new instance on every Refresh; Set raises the change notification for
        /// bindings.
        /// </summary>
        public PFAgentCollectionViewModel AgentOutsList
        {
            get
            {
                return _agentOutsList;
            }
            set
            {
                Set(() => AgentOutsList, ref _agentOutsList, value);
            }
        }

        /// <summary>
        /// Appears only in the export file name; nothing in this class assigns it.
        /// </summary>
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        #endregion

        /// <summary>
        /// The same text is passed as both titles, with an icon looked up by its resource key.
        /// </summary>
        public PFAgentsPaymentBalDialogViewModel() :
            base("View Agent Payments Balances", "View Agent Payments Balances",
            new ResourceIcon("AccountsPayableGeometry"))
        {
        }

        /// <summary>
        /// Each call starts over with a new collection view model, so any earlier search request is
        /// dropped before a new one is built.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            AgentOutsList = new PFAgentCollectionViewModel(NavigationContext, RaiseCommandChanges);

            if (parameter != null)
            {
                VesselFilterItem parameterList = parameter as VesselFilterItem;
                _parameter = parameterList;

                // Fleet, vessel and combined menu items search by the entity's own identifier and
                // send the menu type's key as a number. Company items instead search by the
                // "CoyId" entry and send no menu item. For any other type, no search request is
                // set.
                if (parameterList.Entity.UserMenuItemType == UserMenuItemType.Fleet
                || parameterList.Entity.UserMenuItemType == UserMenuItemType.Vessel
                || parameterList.Entity.UserMenuItemType == UserMenuItemType.Fleet_And_Vessel)
                {
                    if (AgentOutsList != null && AgentOutsList.SearchRequest == null)
                    {
                        AgentOutsList.SearchRequest = new AccountsPayableInvoiceRequest();
                        AgentOutsList.SearchRequest.InputId = parameterList.Entity.Identifier;
                        AgentOutsList.SearchRequest.MenuItem = Convert.ToInt32(EnumsHelper.GetKeyValue(parameterList.Entity.UserMenuItemType));
                    }
                }
                else if (parameterList.Entity.UserMenuItemType == UserMenuItemType.Company)
                {
                    if (AgentOutsList != null && AgentOutsList.SearchRequest == null)
                    {
                        AgentOutsList.SearchRequest = new AccountsPayableInvoiceRequest();
                        AgentOutsList.SearchRequest.InputId = Convert.ToString(parameterList.Entity.OtherIdentifiers["CoyId"]);
                        AgentOutsList.SearchRequest.MenuItem = null;
                    }
                }
            }

            // Runs whether or not a parameter arrived, so a call without a filter item still loads
            // the list.
            Search();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Starts the collection's load and attaches OnRefreshComplete, so the detail command is
        /// re-evaluated once results arrive.
        /// </summary>
        private void Search()
        {
            this.AddIsBusy();
            AgentOutsList.Refresh();
            AgentOutsList.OnRefreshComplete += OnRefreshComplete;
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Needed because a command's enabled state depends on the selection, which only becomes
        /// possible after data loads.
        /// </summary>
        private void OnRefreshComplete()
        {
            this.RaiseCommandChanges();
        }

        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Enables the detail command only once the list exists and has a selected row.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            if (AgentOutsList != null && AgentOutsList.SelectedItem != null)
                return true;

            return false;
        }

        /// <summary>
        /// Opens the invoice dialog for the first entry of SelectedItems, passing its accounting
        /// company, voucher number and invoice header id along with three fixed flags.
        /// </summary>
        public void ShowInvoiceDetail()
        {
        if (AgentOutsList != null && AgentOutsList.SelectedItems != null
                && AgentOutsList.SelectedItems.FirstOrDefault() != null)
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, AgentOutsList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID, AgentOutsList.SelectedItems.FirstOrDefault().Entity.VoucherNumber, AgentOutsList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId, false, false, true);
        }

        /// <summary>
        /// Also handed to the collection view model as a callback. Only the detail command is
        /// refreshed because the export command has no CanExecute check.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        #region Export

        public RelayCommand<EvraTo.Framework.Resource.Controls.VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<EvraTo.Framework.Resource.Controls.VGridView>(ExportAgentsPaymentBalList));
            }
        }

        /// <summary>
        /// Command entry point; the grid must be stored before the async work starts because
        /// SetCulture and CreateWorkbook read the field rather than a parameter.
        /// </summary>
        private async void ExportAgentsPaymentBalList(VGridView grid)
        {
            this._dataGrid = grid;
            await ExportAgentsPaymentBalListAsync();
        }

        private async Task ExportAgentsPaymentBalListAsync()
        {
            // Runs before the file name is built, so the short date in the name and the date and
            // number text in the cells follow the grid's culture. For example, hour 9, minute 5
            // and second 7 give the time part "9-5-7", without zero padding.
            SetCulture();

            string fileName = string.Format("AgentsPaymentBal_{0}_{1} {2}-{3}-{4}",
                                             this.AccountingCompanyId,
                                             DateTime.Now.ToShortDateString(),
                                             DateTime.Now.Hour,
                                             DateTime.Now.Minute,
                                             DateTime.Now.Second);
            // The display text of the filter entity chosen in Refresh becomes the suffix of the
            // sheet title. Without a VesselFilterItem from Refresh the suffix is left empty.
            _coyIdShortName = _parameter?.Entity?.DisplayText;
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = this.CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after export, so the download reads the workbook from its first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name gets the provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();

            string path = string.Empty;

            // Busy is cleared in finally, so it ends even when the download throws or is
            // cancelled; on cancel, path stays empty.
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(
                        response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            { } // Do not do anything when user cancels the operation
            finally
            {
                this.RemoveIsBusy();
            }

            // Restores the culture only after the download returns, so the whole export runs in
            // the grid's culture.
            RestoreCulture();

            // An empty path means nothing was saved, for example after a cancel, so no message is
            // shown and nothing is opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Switches only when the grid asks for its own language and that culture differs by name
        /// from the current one. Only then is the old culture kept, so RestoreCulture does nothing
        /// if no switch happened.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;

                culture = _dataGrid.Language.GetSpecificCulture();

                if (!System.Threading.Thread.CurrentThread.CurrentCulture.Name.Equals(culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Bound columns are taken in on-screen order, and the first of them is dropped, so
        /// worksheet column 0 holds the grid's second bound column. Undo history is turned off so
        /// the many cell edits are not recorded.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            columns.Remove(columns.FirstOrDefault());

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count,
                                                                columns);
            SetFormatForColumn(worksheet, columns);

            int rowIndex = 0;

            // rowIndex 1 moves data one row lower to leave room for the header row. Without
            // headers, data starts in row 2.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowIndex = 1;
            }

            AddDataRows(workbook, worksheet, rowIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Worksheet column i is styled from columns[i], which matches how AddDataRows writes cells
        /// starting at column 0. Columns hidden in the grid are exported but hidden in the sheet.
        /// Center, Justify and any other alignment besides Left and Right become centered.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                TextAlignment textAlignment = columns[i].TextAlignment;

                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// The group count passed in is overwritten with 0, so headers always go in row 2 starting
        /// at column 0. Row 3 is set to 60 points here, but AddDataRows runs afterwards and sets
        /// heights for rows 0 to items.Count+2. This height therefore remains only when there are
        /// no items.
        /// </summary>
        void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int column = numberOfGroupDescriptors;
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60d), true));

            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle");
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its Text, and any other header exports ToString. A
                // null header leaves the cell empty but still styled.
                if ((columns[i].Header as TextBlock) != null)
                {
                    worksheet.Cells[(2 - numberOfGroupDescriptors), column + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[(2 - numberOfGroupDescriptors), column + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[(2 - numberOfGroupDescriptors), column + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Rows 0 and 1 are merged across all exported columns for the title, and data rows are
        /// written at startRowIndex + row + 2.
        /// </summary>
        void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle");
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            // Add Title
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"AGENTS PAYMENT BALANCE - {_coyIdShortName}");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // The loop runs three rows past the item count so the title and header rows also get
            // heights. Row 2 is 30 points and the rest are 20. Rows at or past items.Count only
            // get a height, with no cells written.
            for (int row = 0; row < items.Count + 3; row++)
            {
                if (row == 2)
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(30d), true));
                }
                else
                {
                    worksheet.Rows[row].SetHeight(new RowHeight(PointToPixelConverter(20d), true));
                }

                if (row >= items.Count)
                {
                    continue;
                }

                for (int column = 0; column < columns.Count; column++)
                {
                    object value = columns[column].GetValueForItem(items[row]);

                    // Dates lose their time and become short date text in the current culture.
                    if (value != null && value is DateTime)
                    {
                        value = (((DateTime)value).Date).ToShortDateString();
                    }

                    // Decimals are rounded to two places with the default midpoint rule, which
                    // rounds to even, so 2.345 becomes 2.34. They are then written as numbers with
                    // the "#,##0.00" format, so 1234.5 shows as 1,234.50.
                    if (value != null && value is decimal)
                    {
                        value = Math.Round((decimal)value, 2);
                    }

                    int cellStartRowIndex = startRowIndex + row + 2;
                    int cellStartColumnIndex = startColumnIndex + column;

                    if (value != null && value is decimal)
                    {
                        double cellValue = 0.00;

                        // The round trip through text uses the current culture on both sides, so
                        // the decimal separator matches.
                        cellValue = System.Math.Round(Convert.ToDouble(value.ToString()), 2);

                        worksheet.Cells[cellStartRowIndex, cellStartColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[cellStartRowIndex, cellStartColumnIndex].SetValue(cellValue);
                    }
                    else
                    {
                        worksheet.Cells[cellStartRowIndex, cellStartColumnIndex].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[cellStartRowIndex, cellStartColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 pixels per inch and 72 points per inch. For example, 8
        /// points gives about 10.67 and 20 points gives about 26.67.
        /// </summary>
        static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        #region Cleanup
        /// <summary>
        /// Drops references to the list, the grid and both commands; the commands are rebuilt
        /// lazily if they are accessed again.
        /// </summary>
        public override void Cleanup()
        {
            if (_agentOutsList != null)
            {
                _agentOutsList = null;
            }

            _dataGrid = null;
            _exportCommand = null;

            _displayInvoiceDetailCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
