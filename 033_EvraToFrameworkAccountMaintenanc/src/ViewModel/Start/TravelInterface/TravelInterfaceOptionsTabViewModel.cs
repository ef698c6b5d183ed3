/*
 * Drives an options tab that lists accounting companies, loads the travel-interface settings for
 * the chosen company, and exports those settings as a one-row xlsx spreadsheet. Initialise fetches
 * the company list and selects the first id. Setting SeletedAccCompanyId makes its setter fetch
 * that company's settings, and assigning ConfigSetting re-evaluates whether ExportCommand can run.
 * Export builds a Telerik Workbook from ConfigSetting (a title block, a header row at row 3 and a
 * data row at row 4), writes it into a memory stream, hands it to the document service for
 * download and opens the saved file. Both loads share the tab's current cancellation token and
 * busy counter, and Cleanup releases the list, the settings view model and the command.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Media;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    internal class TravelInterfaceOptionsTabViewModel : TabItemViewModel
    {
        #region Private
        /// <summary>
        /// Holds only identifiers mapped from the service result. It starts empty and is replaced,
        /// not appended to, when a non-empty list arrives.
        /// </summary>
        private List<Lookup> _accountingCompanyList;
        /// <summary>
        /// The id that selects which company's settings are loaded and appears in the exported
        /// sheet title.
        /// </summary>
        private string _seletedAccCompanyId;
        /// <summary>
        /// Null while a new company's settings are loading or when none were returned; CanExport
        /// reads this to enable or disable export.
        /// </summary>
        private TravelInterfaceSettingViewModel _configSetting;

        /// <summary>
        /// Created on first read of ExportCommand, so code that touches it before then must allow
        /// for null.
        /// </summary>
        private RelayCommand _exportCommand;

        #endregion

        #region Public
        public List<Lookup> AccountingCompanyList
        {
            get
            {
                return _accountingCompanyList;
            }
            set
            {
                Set(() => AccountingCompanyList, ref _accountingCompanyList, value);
            }
        }

        public string SeletedAccCompanyId
        {
            get
            {
                return _seletedAccCompanyId;
            }
            set
            {
                // Set returns true only when the value actually changes, so re-selecting the same
                // id does not reload. A change starts loading settings for the new id;
                // GetTravelInterfaceSetting ignores null or blank ids.
                if(Set(() => SeletedAccCompanyId, ref _seletedAccCompanyId, value))
                {
                    GetTravelInterfaceSetting();
                }                
            }
        }

        public TravelInterfaceSettingViewModel ConfigSetting
        {
            get
            {
                return _configSetting;
            }
            set
            {
                // The command may not exist yet, hence the null-conditional; once it does, the
                // view re-queries CanExport whenever the settings object is swapped or cleared.
                if(Set(() => ConfigSetting, ref _configSetting, value))
                {
                    _exportCommand?.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Export runs only while CanExport sees a non-null ConfigSetting.
        /// </summary>
        public RelayCommand ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand(Export,CanExport));
        #endregion

        #region Constructor
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Ctor")]
        public TravelInterfaceOptionsTabViewModel(INavigationContext context)
            : base(context, "OPTIONS", false, false)
        {
            _accountingCompanyList = new List<Lookup>();
            // The settings object built from the context alone is non-null, so CanExport returns
            // true before any company's settings have loaded.
            _configSetting = new TravelInterfaceSettingViewModel(context);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Entry point of the load chain: fetching the list sets the selected id, and that setter
        /// in turn loads the settings.
        /// </summary>
        public override async void Initialise()
        {
            await GetAccountingCompanyList();
        }

        /// <summary>
        /// Reloads the current company's settings before the base refresh runs; with no company
        /// selected only the base refresh happens.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            if(SeletedAccCompanyId != null)
            {
                await GetTravelInterfaceSetting();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Fetches the companies that have a travel interface and selects the first one, which
        /// triggers the settings load through the SeletedAccCompanyId setter.
        /// </summary>
        private async Task GetAccountingCompanyList()
        {
            // A fresh token is created for this request after the previous one is released;
            // cancellation surfaces as OperationCanceledException, which is swallowed below so a
            // cancelled load ends quietly while finally still balances AddIsBusy.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var coyList = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceAccCompanyList(token);
                // A null or empty result leaves the previous list in place rather than clearing
                // it.
                if(coyList != null && coyList.Any())
                {
                    // Only Identifier is copied into each Lookup.
                    AccountingCompanyList = coyList.Select(l => new Lookup() { Identifier = l.Identifier }).ToList() ;
                }
            }
            catch (OperationCanceledException)
            {
                /* Do nothing */
            }
            finally
            {
                RemoveIsBusy();
            }
            // This runs after the busy indicator is removed. With an empty list FirstOrDefault
            // yields null; if the id was already null, Set reports no change and nothing more
            // loads.
            if(AccountingCompanyList != null)
            {
                SeletedAccCompanyId = AccountingCompanyList.Select(x => (string)x.Identifier).FirstOrDefault();
            }
        }

        /// <summary>
        /// Replaces ConfigSetting with freshly fetched settings for SeletedAccCompanyId.
        /// </summary>
        private async Task GetTravelInterfaceSetting()
        {
            if(!string.IsNullOrWhiteSpace(SeletedAccCompanyId))
            {
                // The old settings are cleaned up and cleared first, so export is disabled for the
                // whole fetch. If the fetch is cancelled or returns null, ConfigSetting stays null
                // and export stays disabled.
                if(ConfigSetting != null)
                {
                    ConfigSetting.Cleanup();
                    ConfigSetting = null;
                }
                // Same token and busy-counter pattern as the list load; a cancelled fetch is
                // swallowed.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var settingData = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceSetting(SeletedAccCompanyId, token);
                    if(settingData != null)
                    {
                        // Assigning through the property rather than the field raises change
                        // notification and re-evaluates CanExport.
                        ConfigSetting = new TravelInterfaceSettingViewModel(settingData, NavigationContext);
                    }
                }
                catch(OperationCanceledException)
                {
                    /* Do nothing */
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        /// <summary>
        /// Bound as the command's can-execute check.
        /// </summary>
        private bool CanExport()
        {
            return ConfigSetting != null;
        }
        /// <summary>
        /// Command handler. It checks ConfigSetting again because the value can change between the
        /// can-execute check and the call.
        /// </summary>
        private async void Export()
        {
            if(ConfigSetting != null)
            {
                await ExportAsync(ConfigSetting);
            }
        }
        /// <summary>
        /// Serialises the settings into an in-memory xlsx, passes it to the document service as a
        /// download, and on success reports to the user and opens the saved file.
        /// </summary>
        private async Task ExportAsync(TravelInterfaceSettingViewModel Setting)
        {
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // Time parts are not zero-padded: at 14:05:09 the name ends in "14-5-9". The date part
            // follows the current culture's short-date format.
            var fileName = $"TRAVEL INTERFACE-OPTIONS_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            Stream output = new MemoryStream();
            var workbook = CreateWorkbook(Setting);
            formatProvider.Export(workbook, output);
            // Export leaves the stream positioned at its end; rewinding lets the download service
            // read the bytes from the start instead of finding none.
            output.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = output;
            // The extension is the first one the format provider reports, appended to the base
            // name.
            response.Identifier = $"{fileName}{formatProvider.SupportedExtensions.First()}";
            AddIsBusy();
            // Busy is shown only around the download call. The returned path is where the file was
            // saved.
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator() { }, new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A null or empty path means nothing was saved, so no message is shown and nothing is
            // opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }
        /// <summary>
        /// Lays out a single worksheet: a merged title block in rows 0 to 2, column headers in row
        /// 3 and one data row written by AddDataRows.
        /// </summary>
        private Workbook CreateWorkbook(TravelInterfaceSettingViewModel Setting)
        {
            // Used here as the title merge width: the merge spans columns 0 to 25.
            int noOfColumns = 26;
            // Create a Workbook with one Worksheet.
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Convert application title into a string.
            string applicationTitle = $"TRAVEL INTERFACE - OPTIONS - {SeletedAccCompanyId}";
            // Add the title to the Worksheet.
            worksheet.Cells[0, 0, 2, noOfColumns - 1].Merge();
            // Formatting is applied to cell (0,0), the top-left cell of the merged block, which
            // holds the merged content.
            worksheet.Cells[0, 0].SetIsBold(true);
            worksheet.Cells[0, 0].SetFontSize(16);
            worksheet.Cells[0, 0].SetValue(applicationTitle);
            worksheet.Cells[0, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[0, 0].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            // Solid white fill. The index range starts and ends at (0,0), so only the title's
            // anchor cell is filled.
            var backgroundsFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(backgroundsFill);
            // The header row is 32 points tall, converted to about 42.67 pixels.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(32), true));

            #region Style
            /* Header Row */
            var headerRowCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            // Alignment is set before the shared helper runs; the helper's returned style is what
            // the variable then holds.
            headerRowCellStyle.VerticalAlignment = RadVerticalAlignment.Center;
            headerRowCellStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
            // Header cells refer to this style by its name, so the string passed to SetStyleName
            // below must match the name given to Add.
            headerRowCellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowCellStyle);
            #endregion
            // Each header after the first increments columnIndex inside the indexer, so headers
            // land in columns 0, 1, 2 and so on, ending at 31. AddDataRows fills columns in the
            // same order, so a column added or removed here must be added or removed there at the
            // same position.
            int columnIndex = 0;
            // With null settings the sheet keeps only the title and no header row.
            if (Setting != null)
            {
                #region Header Row
                
                worksheet.Cells[3, columnIndex].SetValue("DATABASE SERVER");
                // Widths are given in points and converted to pixels: 70 pt becomes about 93.33
                // px.
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                // The increment happens before the cell is read, and the width and style lines
                // that follow use the updated index.
                worksheet.Cells[3, columnIndex += 1].SetValue("DATABASE NAME");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("CURRENCY");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("TRAVEL COMPANY");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("FOLDER LOCATION");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("E-MAIL");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("PURCHASING COY ID");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("PURCHASING STATUS");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("PURCHASING ORIGIN");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("INVOICE FROM");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("INVOICE TO");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("SALES COY ID");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("SALES STATUS");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("SALES ORIGIN");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("SALES CMP ID");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("CREDIT FROM");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("CREDIT TO");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("COMMISSION ACCOUNT");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("SUSPENSE ACCOUNT");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("EXPENSE ACCOUNT");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("RECHARGE COY ID");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("RECHARGE CMP ID");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("RECHARGE STATUS");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("RECHARGE ORIGIN");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("RECHARGE SOURCE TYPE");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("RECHARGE DEFAULT ACC ID");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("HFM VALID CHECK ACCOUNT");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("HFM C1");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue("HFM C1 NA");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                // The last three headers embed the settings' prefix values in their text, so their
                // wording depends on the exported data.
                worksheet.Cells[3, columnIndex += 1].SetValue($"HFM C3 FOR PREFIX {Setting.Aux8Prefix1}");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue($"HFM C3 FOR PREFIX {Setting.Aux8Prefix2}");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                worksheet.Cells[3, columnIndex += 1].SetValue($"HFM C3 FOR PREFIX {Setting.Aux8Prefix3}");
                worksheet.Columns[columnIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, columnIndex].SetStyleName("GridHeaderRowStyle");

                #endregion Header Row
                // AddDataRows adds 3 to this, so the single data row goes in row 4, directly under
                // the header row.
                int startRowIndex = 1;
                AddDataRows(workbook, worksheet, startRowIndex, 0, noOfColumns, Setting);

            }
            return workbook;
        }
        /// <summary>
        /// Writes one row of setting values in the same column order as the headers.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, int noOfColumns, TravelInterfaceSettingViewModel items)
        {
            #region Style
            // Registers a named custom style and passes it to the shared data-row helper.
            var dataRowCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowCellStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowCellStyle);
            #endregion

            #region Data Rows
            if(items != null)
            {
                int columnIndex = 0;
                // Every value goes to row startRowIndex + 3, with columnIndex incremented before
                // each write after the first.
                worksheet.Cells[startRowIndex + 3, columnIndex].SetValue(items.DbServer);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.DbName);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.Currency);
                // The boolean is written as the text Yes or No.
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.IsTravelCompany ? "Yes" : "No");
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.PDFFolder);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.Email);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.PurchInvHdrCoyId);
                // Nullable values are written as empty text when null, otherwise as their string
                // form, so each cell receives text.
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.PurchInvHdrStatus == null  ? string.Empty : (items.PurchInvHdrStatus.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.PurchInvHdrOrigin);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelInvoiceFrom == null  ? string.Empty : (items.TravelInvoiceFrom.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelInvoiceTo == null ? string.Empty : (items.TravelInvoiceTo.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.SalesInvHdrCoyId);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.SalesInvHdrStatus == null  ? string.Empty : (items.SalesInvHdrStatus.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.SalesInvHdrOrigin);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.SalesInvHdrCmpId);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelCreditFrom == null ? string.Empty : (items.TravelCreditFrom.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelCreditTo == null ? string.Empty : (items.TravelCreditTo.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelCommissionAcc);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelSuspenseAcc);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.TravelExpenseAcc);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.RechargeInvHdrCoyId);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.RechargeInvHdrCmpId);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.RechargeInvHdrStatus == null ? string.Empty : (items.RechargeInvHdrStatus.ToString()));
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.RechargeInvHdrOrigin);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.RechargeInvHdrSource);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.RechargeDefaultAccId);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.HFMValidCheckAuxAcc);
                // By column position, Aux7Default fills the column headed HFM C1.
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.Aux7Default);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.HFMC1NA);
                // The three prefix values fill the columns whose headers name the matching
                // prefixes.
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.Aux8PrefixValue1);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.Aux8PrefixValue2);
                worksheet.Cells[startRowIndex + 3, columnIndex += 1].SetValue(items.Aux8PrefixValue3);
            }
            #endregion
        }
        /// <summary>
        /// Converts typographic points to pixels at 96 DPI: a point is 1/72 inch and a pixel 1/96
        /// inch, so px = pt / 0.75. For example, 50 pt becomes about 66.67 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #region Clean up

        /// <summary>
        /// Releases the tab's state in order: the list is emptied and dropped, the settings view
        /// model is cleaned up and dropped, and the command reference is cleared before base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _accountingCompanyList?.Clear();
            _accountingCompanyList = null;
            // Cleanup is called on the settings object so that it releases its own state before
            // the reference is dropped.
            _configSetting?.Cleanup();
            _configSetting = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
