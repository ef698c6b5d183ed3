/*
 * Backs the MTS interface options tab. It loads a paged collection of accounting companies and
 * derives a list of distinct company ids from it. It then fetches the interface option settings
 * for whichever id is selected. Initialise starts the company load; when that finishes, the first
 * id is selected, and the selection setter triggers the settings fetch that replaces
 * ConfigSetting. The export command runs only once the settings and every company page are loaded.
 * It builds a workbook from the grid, inserts a settings sheet in front of it, and hands the xlsx
 * stream to the document download service before opening the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    /// <summary>
    /// Lifecycle: the constructor does no loading, Initialise starts it, Refresh reloads the
    /// current company's settings, and Cleanup releases every child object and collection.
    /// </summary>
    public class MtsInterfaceOptionsTabViewModel : TabItemViewModel
    {
        #region Properties

        /// <summary>
        /// Settings for the selected company. Before each fetch the old instance is cleaned up and
        /// set to null, and it is replaced when the fetch returns, so it stays null while a load is
        /// pending or after a cancelled one.
        /// </summary>
        private MtsInterfaceOptionSettingViewModel _configSetting;
        public MtsInterfaceOptionSettingViewModel ConfigSetting
        {
            get { return _configSetting; }
            set
            {
                Set(() => ConfigSetting, ref _configSetting, value);
            }
        }

        /// <summary>
        /// Paged company collection created in Initialise; ExportExcel checks its IsBusy and
        /// IsAllPagesLoaded flags so an export never runs on partly loaded rows.
        /// </summary>
        private MtsInterfaceOptionsAccCompanyScrollCollection _accountingCompanies;
        public MtsInterfaceOptionsAccCompanyScrollCollection AccountingCompanies
        {
            get { return _accountingCompanies; }
            set
            {
                Set(() => AccountingCompanies, ref _accountingCompanies, value);
            }
        }

        /// <summary>
        /// Distinct company ids wrapped as Lookup items, rebuilt each time the company collection
        /// finishes refreshing; it stays null if that collection never has any rows.
        /// </summary>
        private List<Lookup> _accountingCompanyList;
        public List<Lookup> AccountingCompanyList
        {
            get { return _accountingCompanyList; }
            set
            {
                Set(() => AccountingCompanyList, ref _accountingCompanyList, value);
            }
        }

        private string _seletedAccCompanyId;
        public string SeletedAccCompanyId
        {
            get { return _seletedAccCompanyId; }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // id does not refetch. The returned task is not awaited, so the setter returns
                // before the settings arrive.
                if (Set(() => SeletedAccCompanyId, ref _seletedAccCompanyId, value))
                {
                    GetMtsInterfaceSetting();
                }
            }
        }

        private RelayCommand<VGridView> _exportExcelCommand;
        public RelayCommand<VGridView> ExportExcelCommand
        {
            // Created lazily on first access and reset to null in Cleanup, so a later access
            // builds a fresh command.
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel)); }
        }

        #endregion

        #region Constructor

        public MtsInterfaceOptionsTabViewModel(INavigationContext context)
            : base(context, "OPTIONS", false, false)
        {
        }

        #endregion

        #region Intiailise/Refresh

        public async override void Initialise()
        {
            // The collection is created and refreshed here, and its completion handler drives the
            // first selection, which in turn loads the settings.
            AccountingCompanies = new MtsInterfaceOptionsAccCompanyScrollCollection(NavigationContext);
            AccountingCompanies.Refresh();
            AccountingCompanies.OnRefreshComplete += AccountingCompaniesRefreshCompleted;
        }

        public async override void Refresh(object parameter)
        {
            // Without a selected id there is nothing to reload, so only the base refresh runs;
            // GetMtsInterfaceSetting also ignores an empty or whitespace id.
            if (SeletedAccCompanyId != null)
            {
                await GetMtsInterfaceSetting();
            }
            base.Refresh(parameter);
        }

        #endregion

        #region Events

        /// <summary>
        /// Each completed company refresh rebuilds the id list and resets the selection to its
        /// first entry.
        /// </summary>
        private void AccountingCompaniesRefreshCompleted()
        {
            GetAccountingCompanyList();
        }

        #endregion

        #region Private Functions

        private void GetAccountingCompanyList()
        {
            if (AccountingCompanies != null && AccountingCompanies.Any())
            {
                // Several rows can share a CoyId, so the ids are deduplicated in first-seen order;
                // rows with ids A, A, B give the list [A, B].
                AccountingCompanyList = AccountingCompanies.Select(x => x.CoyId).Distinct().Select(y => new Lookup { Identifier = y }).ToList();

                // Selecting the first id goes through the setter, which fetches that company's
                // settings. In the example above A is selected, and if A was already selected
                // nothing is refetched.
                SeletedAccCompanyId = AccountingCompanyList.Select(x => x.Identifier).FirstOrDefault();
            }
        }

        private async Task GetMtsInterfaceSetting()
        {
            if (!string.IsNullOrWhiteSpace(SeletedAccCompanyId))
            {
                // The old settings view model is cleaned up and dropped before the request, so the
                // tab shows no data from the previous company while the new settings load.
                if (ConfigSetting != null)
                {
                    ConfigSetting.Cleanup();
                    ConfigSetting = null;
                }

                // The previous token is released before a new one is created for this request and
                // passed to the service call.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Busy is raised here and lowered in finally, so the count stays balanced whether
                // the call succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    // If this call is cancelled, the OperationCanceledException is swallowed below
                    // and ConfigSetting stays null. Any other exception propagates after busy is
                    // lowered.
                    var settingData = await VMService.DataService.AccountsServiceCoreAPI.GetMtsInterfaceOptionSetting(SeletedAccCompanyId, token);
                    // A null result still yields a view model built from the context alone, so
                    // after a completed call ConfigSetting is never null.
                    if (settingData != null)
                    {
                        ConfigSetting = new MtsInterfaceOptionSettingViewModel(settingData, NavigationContext);
                    }
                    else
                    {
                        ConfigSetting = new MtsInterfaceOptionSettingViewModel(NavigationContext);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        private async void ExportExcel(VGridView gridView)
        {
            // The export needs loaded settings with an entity and a company collection that is
            // idle and either empty or fully paged. Both the grid sheet and the settings sheet are
            // built from what is in memory at this moment.
            if (ConfigSetting != null && ConfigSetting.Entity != null && AccountingCompanies != null
                        && !AccountingCompanies.IsBusy
                        && (!AccountingCompanies.Any() || AccountingCompanies.IsAllPagesLoaded))
            {
                await ExportAsync(gridView);
            }
            else
            {
                // Any failed condition, including settings that are still loading, shows this
                // single message and exports nothing.
                VMService.DialogService.AlertOnUI(MessageType.ERROR, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {

            // The name joins the culture-dependent short date with the hour, minute and second,
            // which are not zero-padded; at 14:05:09 the tail reads "14-5-9".
            string fileName = $"MTS INTERFACE-OPTIONS{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            string header = "Accounting Companies - Accepted / Reference Only";
            var formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            // The grid workbook is built first; AddSettingsWorksheet then inserts the settings
            // sheet in front of it and returns the same workbook.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            workbook = AddSettingsWorksheet(ConfigSetting.Entity, workbook);
            formatProvider.Export(workbook, stream);
            // Writing the workbook leaves the stream position at its end, so it is rewound;
            // otherwise the download would read no bytes.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The download service receives the file name with the provider's first supported
            // extension appended as the document identifier.
            response.Identifier = fileName + (formatProvider.SupportedExtensions).First();
            // Busy is raised only around the download call; the workbook is built before it.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty or whitespace path means no file was saved, so no message is shown and
            // nothing is opened. Otherwise Process.Start opens the file with the application the
            // system associates with its type.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.INFORMATION, "Data exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Inserts the settings sheet at index 0 and makes it active, then writes a merged title
        /// over rows 0 to 2. When Setting is not null, it writes 25 header cells across row 3
        /// (columns 0 to 24) and fills row 4 through AddDataRows; with a null Setting only the
        /// title is written. The workbook passed in is modified and returned.
        /// </summary>
        private Workbook AddSettingsWorksheet(MtsInterfaceOptionSetting Setting, Workbook workbook)
        {
            // The title merge spans this many columns, indices 0 to 15.
            int numberOfColumns = 16;
            Worksheet worksheet = workbook.Worksheets.Insert(0);
            worksheet.Name = "MTS INTERFACE - OPTIONS";
            // Inserting at index 0 shifts the grid sheet created by CreateWorkbook to index 1,
            // which is why it is renamed through that index.
            workbook.Sheets[1].Name = "Accounting Companies";
            workbook.ActiveSheet = worksheet;
            string headerText = string.Format($"MTS INTERFACE - OPTIONS" );

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(2, numberOfColumns - 1)].Merge();
            worksheet.Cells[0, 0].SetIsBold(true);
            worksheet.Cells[0, 0].SetFontSize(16);
            worksheet.Cells[0, 0].SetValue(headerText);
            worksheet.Cells[0, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[0, 0].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill whiteFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(whiteFill);
            // Row 3 holds the column headers; its height of 30 points becomes 40 pixels through
            // PointToPixelConverter.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(30), true));
            var gridHeaderRowStyle = workbook.Styles.GetByName("GridHeaderRowStyle");
            gridHeaderRowStyle.VerticalAlignment = RadVerticalAlignment.Center;
            gridHeaderRowStyle.HorizontalAlignment = RadHorizontalAlignment.Center;
            // The helper's return value replaces the local reference, and the header cells below
            // refer to the style by its name.
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);
            // Column cursor: every header after the first uses ++rowColumIndex, so the first
            // header lands in column 0 and each later one in the next column. AddDataRows must
            // write its values in the same order so each value sits under its header.
            int rowColumIndex = 0;

            if (Setting != null)
            {
                #region Database Server             
                worksheet.Cells[3, rowColumIndex].SetValue("DATABASE SERVER");
                // Widths are given in points and converted: 70 points gives about 93.3 pixels, 50
                // about 66.7 and 120 exactly 160.
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region Database Name        
                worksheet.Cells[3, ++rowColumIndex].SetValue("DATABASE NAME");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region Folder Location
                worksheet.Cells[3, ++rowColumIndex].SetValue("FOLDER LOCATION");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(120), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region Posting Account
                worksheet.Cells[3, ++rowColumIndex].SetValue("POSTING ACCOUNT");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region Customer Account
                worksheet.Cells[3, ++rowColumIndex].SetValue("CUSTOMER ACCOUNT");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region INH_STATUS
                worksheet.Cells[3, ++rowColumIndex].SetValue("INH_STATUS");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region INH_ORIGIN
                worksheet.Cells[3, ++rowColumIndex].SetValue("INH_ORIGIN");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region Due Date
                worksheet.Cells[3, ++rowColumIndex].SetValue("DUE DATE");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region Vat Nominal Code
                worksheet.Cells[3, ++rowColumIndex].SetValue("VAT NOMINAL CODE");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region USD
                worksheet.Cells[3, ++rowColumIndex].SetValue("USD");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region EUR
                worksheet.Cells[3, ++rowColumIndex].SetValue("EUR");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region NOK
                worksheet.Cells[3, ++rowColumIndex].SetValue("NOK");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(50), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region RECHARGE INH_STATUS
                worksheet.Cells[3, ++rowColumIndex].SetValue("RECHARGE INH_STATUS");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region RECHARGE INH_ORIGIN
                worksheet.Cells[3, ++rowColumIndex].SetValue("RECHARGE INH_ORIGIN");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region RECHARGE INH_SOURCE
                worksheet.Cells[3, ++rowColumIndex].SetValue("RECHARGE INH_SOURCE");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region RECHARGE DEFAULT ACC CODE
                worksheet.Cells[3, ++rowColumIndex].SetValue("RECHARGE DEFAULT ACC CODE");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region POSTING ENTITY
                worksheet.Cells[3, ++rowColumIndex].SetValue("POSTING ENTITY");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C1 FOR PREFIX
                // The four C1 headers embed the prefix values from the settings, so their text
                // varies with the data; a null prefix interpolates as an empty string, leaving
                // only the fixed text.
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C1 FOR PREFIX {Setting.Aux7Prefix1}");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C1 FOR PREFIX 
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C1 FOR PREFIX {Setting.Aux7Prefix2}");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C1 FOR PREFIX 
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C1 FOR PREFIX {Setting.Aux7Prefix3}");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C1 FOR PREFIX 
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C1 FOR PREFIX {Setting.Aux7Prefix4}");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C3 Managed Vessel
                // The remaining four C3 headers are fixed text and pair with the Aux8 values
                // written by AddDataRows.
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C3 MANAGED VESSEL");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C3 Inter Company Group
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C3 INTER COMPANY GROUP");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C3 Inter Company For Group Service
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C3 INTER COMPANY FOR GROUP SERVICE");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion
                #region HFM C3 Third Party
                worksheet.Cells[3, ++rowColumIndex].SetValue($"HFM C3 THIRD PARTY");
                worksheet.Columns[rowColumIndex].SetWidth(new ColumnWidth(PointToPixelConverter(70), false));
                worksheet.Cells[3, rowColumIndex].SetStyleName("GridHeaderRowStyle");
                #endregion

                // Values go into row 4, directly under the header row, in the same column order.
                AddDataRows(workbook, worksheet, Setting);
            }
            return workbook;
        }

        /// <summary>
        /// Fetches GridDataRowStyle and passes it through the helper, then, if items is not null,
        /// writes one value per header into row 4. The order must match AddSettingsWorksheet
        /// exactly, because the columns are not looked up by name.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, MtsInterfaceOptionSetting items)
        {
            // Add style.
            var gridDataRowStyle = workbook.Styles.GetByName("GridDataRowStyle");
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            if (items != null)
            {
                // Despite its name this is a column cursor; it starts at 0 and each later write
                // pre-increments it, mirroring the header loop.
                int rowIndex = 0;
                #region Database Server
                worksheet.Cells[4, rowIndex].SetValue(items.DbServer);
                #endregion
                #region Database Name
                worksheet.Cells[4, ++rowIndex].SetValue(items.DbName);
                #endregion
                #region Folder Location
                worksheet.Cells[4, ++rowIndex].SetValue(items.PDFFolder);
                #endregion
                #region Posting Account
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesPostingAccount);
                #endregion
                #region Customer Account
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesCustomerAccount);
                #endregion
                #region INH_STATUS
                // Nullable fields are written as text from ToString, and a missing value writes an
                // empty string.
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesInhStatus.HasValue ? items.SalesInhStatus.ToString() : string.Empty);
                #endregion
                #region INH_ORIGIN
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesInhOrigin);
                #endregion
                #region Due Date
                // The due date follows the same rule, so its text depends on the value's ToString
                // rather than on a cell date format.
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesDueDate.HasValue ? items.SalesDueDate.ToString() : string.Empty);
                #endregion
                #region Vat Nominal Code
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesVatNominal);
                #endregion
                #region USD
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesVatUSD);
                #endregion
                #region EUR
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesVatEUR);
                #endregion
                #region NOK
                worksheet.Cells[4, ++rowIndex].SetValue(items.SalesVatNOK);
                #endregion
                #region Recharge INH_STATUS
                worksheet.Cells[4, ++rowIndex].SetValue(items.RechargeInhStatus.HasValue ? items.RechargeInhStatus.ToString() : string.Empty);
                #endregion
                #region Recharge INH_ORIGIN
                worksheet.Cells[4, ++rowIndex].SetValue(items.RechargeInhOrigin);
                #endregion
                #region Recharge INH_SOURCE
                worksheet.Cells[4, ++rowIndex].SetValue(items.RechargeInhSource);
                #endregion
                #region Recharge Default Acc Code
                worksheet.Cells[4, ++rowIndex].SetValue(items.RechargeDefaultAccId);
                #endregion
                #region Posting Entity
                // The posting entity column shows the company id of the settings.
                worksheet.Cells[4, ++rowIndex].SetValue(items.CoyId);
                #endregion
                #region HFM C1 FOR PREFIX
                // The four C1 values line up with the four prefix headers, first to fourth.
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux7PrefixValue1);
                #endregion
                #region HFM C1 FOR PREFIX 
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux7PrefixValue2);
                #endregion
                #region HFM C1 FOR PREFIX 
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux7PrefixValue3);
                #endregion
                #region HFM C1 FOR PREFIX 
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux7PrefixValue4);
                #endregion
                #region HFM Managed Vessel
                // The C3 columns take their values from the Aux8 fields, in the order managed
                // vessel, group, group service, third party.
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux8ManagedVesselValue);

                #endregion
                #region HFM Inter Company Group
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux8GroupValue);

                #endregion
                #region HFM Inter Company For Group 
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux8GroupServiceValue);

                #endregion
                #region HFM Third Party 
                worksheet.Cells[4, ++rowIndex].SetValue(items.Aux8ThirdPartyValue);

                #endregion
            }

        }
        /// <summary>
        /// One pixel is 0.75 point at 96 pixels per inch, so pixels equal points divided by 0.75;
        /// for example, 30 points becomes 40 pixels.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75d;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// The fields are cleared directly rather than through the properties, so no change
        /// notifications are raised and the selection setter's fetch is never triggered during
        /// teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_configSetting != null)
            {
                // The settings view model is cleaned up before its reference is dropped, matching
                // what GetMtsInterfaceSetting does before each reload.
                _configSetting.Cleanup();
                _configSetting = null;
            }

            if (_accountingCompanies != null)
            {
                _accountingCompanies.Clear();
                _accountingCompanies = null;
            }

            if (_accountingCompanyList != null)
            {
                _accountingCompanyList.Clear();
                _accountingCompanyList = null;
            }

            // Dropping the command means a later access to ExportExcelCommand would create a new
            // one.
            _exportExcelCommand = null;

            // The base cleanup runs last, after this tab's own objects are released.
            base.Cleanup();
        }

        #endregion
    }
}
