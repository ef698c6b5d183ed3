/*
 * Backs the tab that lists post-fixture agent advances and lets the user add, change the agent of,
 * finalise, delete or transfer them, and export the grid to Excel. Refresh rebuilds the advances
 * collection and its search request from the vessel filter item, builds the context menu bound to
 * the lazily created commands, and starts a search. Whenever the collection's selection or data
 * changes, RaiseCommandChanges recomputes the selection total and the shared company id and
 * re-evaluates which commands may run. Delete and transfer ask for confirmation, call the accounts
 * API, report the result and refresh the list; export builds a workbook from the grid's bound
 * columns and downloads it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using DialogParameters = EvraTo.Framework.Common.Model.DialogParameters;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaymentOfAdvance
{
    public class PostFixturePaymentOfAdvanceViewModel : TabItemViewModel<VesselFilterItem>
    {
        #region Private Members

        /// <summary>
        /// Collection behind the grid. Refresh replaces it with a fresh instance, and Cleanup tears
        /// it down and sets it to null, so every member that reads it must allow for null.
        /// </summary>
        private PFPaymentOfAdvanceCollectionViewModel _advancesList;

        private List<AvailableForPostingWrapper> _nonProcessedInvoices;

        private string _accountingCompanyId;
        /// <summary>
        /// Culture saved by SetCulture when export switches the thread culture, and cleared again
        /// by RestoreCulture; null means nothing needs restoring.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private string _coyIdShortName;
        /// <summary>
        /// Filter item from the last Refresh with a non-null parameter; export reads its display
        /// text for the sheet title, so export expects Refresh to have run with a parameter first.
        /// </summary>
        private VesselFilterItem _parameter;

        private List<MenuItem> _invoiceContextMenu;
        /// <summary>
        /// Public backing field for IsColVisible; writing it directly raises no change
        /// notification, unlike the property.
        /// </summary>
        public bool _isColVisible;

        /// <summary>
        /// Backs the SearchRequest property only; Refresh builds the request the search uses on
        /// AdvancesList.SearchRequest instead, and Cleanup clears this one.
        /// </summary>
        private AccountsPayableInvoiceRequest _searchRequest;

        /// <summary>
        /// Sum of Amount over the selected rows, kept current by RaiseCommandChanges.
        /// </summary>
        private decimal _totalFunctionalAmount;
        private string _funcCurr;

        private RelayCommand _addNewAgentCommand;
        private RelayCommand _finaliseAdvanceCommand;

        private RelayCommand _deleteAdvanceCommand;
        
        private RelayCommand _changeAgentCommand;
        private RelayCommand _transferToBlcCommand;

        #endregion Private Members

        #region Relay Commands
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #endregion Relay Commands

        #region Public Members

        public PFPaymentOfAdvanceCollectionViewModel AdvancesList
        {
            get
            {
                return _advancesList;
            }
            set
            {
                // MvvmLight Set raises PropertyChanged only when the new value differs from the
                // stored one.
                Set(() => AdvancesList, ref _advancesList, value);
            }
        }
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                // Set both from Refresh for the accounts data-entry menu and from
                // RaiseCommandChanges, so it follows the current selection once rows are selected;
                // export puts it in the file name.
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
        public List<MenuItem> InvoiceContextMenu
        {
            get
            {
                return _invoiceContextMenu;
            }
            set
            {
                Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
            }
        }
        public bool IsColVisible
        {
            get
            {
                return _isColVisible;
            }
            set
            {
                Set(() => IsColVisible, ref _isColVisible, value);
            }
        }
        public AccountsPayableInvoiceRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }
        public decimal TotalFunctionalAmount
        {
            get
            {
                return _totalFunctionalAmount;
            }
            set
            {
                Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value);
            }
        }
        public string FuncCurr
        {
            get
            {
                return _funcCurr;
            }
            set
            {
                Set(() => FuncCurr, ref _funcCurr, value);
            }
        }

        public RelayCommand AddNewAgentCommand
        {
            get
            {
                // Commands are created on first read and cached; Cleanup nulls the fields, so a
                // later read builds a new command.
                return _addNewAgentCommand ?? (_addNewAgentCommand = new RelayCommand(AddNewAgent, CanAddNewAgent));
            }
        }

        public RelayCommand FinaliseAdvanceCommand
        {
            get
            {
                return _finaliseAdvanceCommand ?? (_finaliseAdvanceCommand = new RelayCommand(FinaliseAdvance, CanFinaliseAdvance));
            }
        }

        public RelayCommand DeleteAdvanceCommand
        {
            get
            {
                return _deleteAdvanceCommand ?? (_deleteAdvanceCommand = new RelayCommand(DeleteAdvance, CanDeleteAdvance));
            }
        }
        
        public RelayCommand ChangeAgentCommand
        {
            get
            {
                return _changeAgentCommand ?? (_changeAgentCommand = new RelayCommand(ChangeAgent, CanChangeAgent));
            }
        }

        public RelayCommand TransferToBlcCommand
        {
            get
            {
                return _transferToBlcCommand ?? (_transferToBlcCommand = new RelayCommand(TransferToBlc, CanTransferToBlc));
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Export has no can-execute check, so the command is always enabled whatever
                // RaiseCommandChanges raises for it.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportAgentAdvance));
            }
        }
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        #endregion Public Members

        #region Constructors

        /// <summary>
        /// Passes the tab title to the base tab item; all loading waits for Refresh.
        /// </summary>
        public PostFixturePaymentOfAdvanceViewModel(Common.Services.INavigationContext context)
            : base(context, "PAYMENT OF ADVANCE", false)
        {
        }

        #endregion

        #region Initialisation

        /// <summary>
        /// Passed as the completion callback to the add, finalise and change-agent dialogs so the
        /// list reloads after they finish.
        /// </summary>
        private void RefreshOnChange()
        {
            AdvancesList.Refresh();
        }

        #endregion

        #region AddNewAgentAdvance

        private bool CanAddNewAgent()
        {
            return true;
        }
        private void AddNewAgent()
        {
            // Passing null as the item makes the dialog create a new advance; ChangeAgent reuses
            // the same dialog with the selected row.
            VMService.ModuleNavigationService.AccountsPayable.AddNewAgentAdvanceDialog(NavigationContext, null, RefreshOnChange);
        }
        #endregion

        #region FinaliseAgentAdvance

        private bool CanFinaliseAdvance()
        {
            // Enabled only when exactly one row is selected and its journal type short description
            // is "Adv", an advance that has not been finalised; a second selected row or an "AdvF"
            // row disables it.
            return (AdvancesList != null && AdvancesList.Any() &&
                AdvancesList.SelectedItems != null && AdvancesList.SelectedItems.Count == 1
                && AdvancesList.SelectedItems.FirstOrDefault() != null && AdvancesList.SelectedItems.FirstOrDefault().Entity != null && AdvancesList.SelectedItems.FirstOrDefault().Entity.JournalTypeShortDescription == "Adv");
        }
        private void FinaliseAdvance()
        {
            // Hands the dialog the collection's SelectedItem, while the enabling check looked at
            // SelectedItems.
            VMService.ModuleNavigationService.AccountsPayable.FinalizeAdvanceDialog(NavigationContext, AdvancesList.SelectedItem, RefreshOnChange);
        }

        #endregion

        #region DeleteAdvance

        private bool CanDeleteAdvance()
        {
            // Same rule as finalising: exactly one selected row whose journal type is "Adv".
            return (AdvancesList != null && AdvancesList.Any() &&
                AdvancesList.SelectedItems != null && AdvancesList.SelectedItems.Count == 1
                && AdvancesList.SelectedItems.FirstOrDefault() != null && AdvancesList.SelectedItems.FirstOrDefault().Entity != null && AdvancesList.SelectedItems.FirstOrDefault().Entity.JournalTypeShortDescription == "Adv");
        }

        private void DeleteAdvance()
        {
            DialogParameters dialogParams = new DialogParameters
            {
                Content = "This Option Will Delete the Selected Advance ledger posting.",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async returnValue =>
                {
                    if (returnValue == true)
                    {
                        await DeleteAdvanceAdvAsync();
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParams);
        }
        private async Task DeleteAdvanceAdvAsync()
        {
            // Cancels any earlier request tied to the shared token before taking a new one, so
            // only the latest operation keeps a live token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                DeletePFPaymentOfAdvRequest request = new DeletePFPaymentOfAdvRequest();

                // Company and voucher number of the single selected row identify the ledger
                // posting to delete; the can-execute rule guarantees one "Adv" row when the
                // command runs.
                request.CoyId = AdvancesList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID;
                request.VoucherNumber = AdvancesList.SelectedItems.FirstOrDefault().Entity.VoucherNumber;

                response = await VMService.DataService.AccountsServiceCoreAPI.DeletePFPaymentOfAdv(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Busy indicator is removed in finally so it is cleared even if the call throws.
                RemoveIsBusy();
            }
            // Success needs the call to report OperationSuccess and a RecordsAffected value; any
            // count, including zero, passes the check.
            if (response != null && response.OperationSuccess && response.RecordsAffected.HasValue)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, Messages.AdvanceDeletedMessage);
                AdvancesList.Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.AdvanceDeleteFailMessage);
            }
        }
        #endregion

        #region ChangeAgent
        private bool CanChangeAgent()
        {
            return (AdvancesList != null && AdvancesList.SelectedItems != null && AdvancesList.SelectedItems.Count == 1);
        }
        private void ChangeAgent()
        {
            VMService.ModuleNavigationService.AccountsPayable.AddNewAgentAdvanceDialog(NavigationContext, AdvancesList.SelectedItems.FirstOrDefault(), RefreshOnChange);
        }

        #endregion

        #region Transfer Balance

        private bool CanTransferToBlc()
        {
            // Mirror of the finalise rule for the next stage: exactly one selected row, and its
            // journal type must be "AdvF", a finalised advance.
            return (AdvancesList != null && AdvancesList.Any() &&
                AdvancesList.SelectedItems != null && AdvancesList.SelectedItems.FirstOrDefault() != null && AdvancesList.SelectedItems.FirstOrDefault().Entity != null 
                && AdvancesList.SelectedItems.FirstOrDefault().Entity.JournalTypeShortDescription == "AdvF" 
                && AdvancesList.SelectedItems.Count == 1);
        }

        private void TransferToBlc()
        {
            DialogParameters dialogParams = new DialogParameters
            {
                Content = "This Option Will Transfer the Selected Advance into Agent Balance",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async returnValue =>
                {
                    if (returnValue == true)
                    {
                        // After Yes, opens the transfer dialog for the selected item; the dialog
                        // calls TransferToAgentBalance back with the posting date the user picked.
                        VMService.ModuleNavigationService.AccountsPayable.NavigatePFTransferToBalance(NavigationContext, AdvancesList.SelectedItem, TransferToAgentBalance);                   
                    }
                }
            };
            VMService.DialogService.Confirm(dialogParams);
        }
        /// <summary>
        /// Synchronous callback for the dialog; it starts the async transfer and discards the task,
        /// so the dialog does not wait for the server call.
        /// </summary>
        private void TransferToAgentBalance(DateTime postingDate)
        {
            _ = TransferToAgentBalanceAsync(postingDate);
        }
        private async Task TransferToAgentBalanceAsync(DateTime postingDate)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                // The request is built from the posting date plus the selected row's company id
                // and GLT_ID.
                SavePFTransferToBalanceRequest request = new SavePFTransferToBalanceRequest()
                {
                    PostingDate = postingDate,
                    CoyId = AdvancesList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID,
                    GltId = AdvancesList.SelectedItems.FirstOrDefault().Entity.GLT_ID
                };                

                response = await VMService.DataService.AccountsServiceCoreAPI.SavePFTransferToBalance(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.OperationSuccess && response.RecordsAffected.HasValue)
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Advance Successfully transfered into an Agent Balance amount.");
                // Broadcasts a post-fixture refresh message tagged SelectForPayment so other views
                // listening on the messenger can reload, since the transfer changes the agent
                // balance they show.
                Messenger.Default.Send(new PostFixtureMessangerTypes.PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));
                AdvancesList.Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Advance Failed to transfer into an Agent Balance amount.");
            }
        }
        #endregion

        #region Export

        /// <summary>
        /// Returns true only when the collection exists and holds at least one row.
        /// </summary>
        private bool CanExport()
        {
            if (AdvancesList != null && AdvancesList.Count > 0)
            { return true; }
            else
                return false;
        }

        private void Export()
        {
        }
        #endregion

        #region ClearFilters

        /// <summary>
        /// Clears every column's filter inside one suspend/resume pair so the filter descriptors
        /// send their change notifications once at the end rather than once per column.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return (arg != null);
        }
        #endregion

        #region Public Methods

        public override void Initialise()
        {
        }

        public override void Refresh(VesselFilterItem parameter)
        {
            #region Reset List
            // Cleans up and drops the previous collection before anything else, so a refresh never
            // reuses rows or handlers from an earlier filter.
            if (AdvancesList != null)
            {
                AdvancesList.Cleanup();
                AdvancesList = null;
            }
            #endregion Reset List

            #region Load Popup Menu

            // Menu rebuilt on every refresh; each entry binds to a cached command, whose
            // can-execute state decides whether the entry is enabled.
            _invoiceContextMenu = new List<MenuItem>();

            _invoiceContextMenu.Add(new MenuItem { Label = "Add New Agent Advance", Command = AddNewAgentCommand, Icon = "PlusGeometry" });
            _invoiceContextMenu.Add(new MenuItem { Label = "Finalise Advance", Command = FinaliseAdvanceCommand, Icon = "AuthorisedGeometry" });
            _invoiceContextMenu.Add(new MenuItem { Label = "Delete Advance", Command = DeleteAdvanceCommand, Icon = "DeleteGeometry" });
            _invoiceContextMenu.Add(new MenuItem { Label = "Change Agent", Command = ChangeAgentCommand, Icon = "AgentGeometry" });
            _invoiceContextMenu.Add(new MenuItem { Label = "Transfer Balance", Command = TransferToBlcCommand, Icon = "ChangeCurrencyGeometry" });

            #endregion

            // With a null parameter the collection stays null, no search runs and every
            // selection-based command stays disabled.
            if (parameter != null)
            {
                // RaiseCommandChanges is handed to the collection so it can re-evaluate commands
                // and totals when its state changes.
                AdvancesList = new PFPaymentOfAdvanceCollectionViewModel(NavigationContext, RaiseCommandChanges);
                VesselFilterItem vesselItem = parameter;
                _parameter = parameter;
                if (vesselItem != null && vesselItem.Entity != null)
                {
                    // Invoice menu entries search by the entity identifier and send the menu
                    // type's enum key as an int, and show the extra column.
                    if (vesselItem.Entity.UserMenuItemType == UserMenuItemType.DataEntryInvoices || vesselItem.Entity.UserMenuItemType == UserMenuItemType.FinanceDesktop_Invoices
                                || vesselItem.Entity.UserMenuItemType == UserMenuItemType.DataEntry_Invoices_Vessel)
                    {
                        // The request is only built if the new collection has none yet, so a
                        // request already supplied by the collection is kept.
                        if (AdvancesList != null && AdvancesList.SearchRequest == null)
                        {
                            AdvancesList.SearchRequest = new AccountsPayableInvoiceRequest();
                            AdvancesList.SearchRequest.InputId = vesselItem.Entity.Identifier;
                            AdvancesList.SearchRequest.MenuItem = Convert.ToInt32(EnumsHelper.GetKeyValue(vesselItem.Entity.UserMenuItemType));
                            IsColVisible = true;
                        }
                    }
                    else if (vesselItem.Entity.UserMenuItemType == UserMenuItemType.Accounts_DataEntry)
                    {
                        if (AdvancesList != null)
                        {
                            AdvancesList.SearchRequest = new AccountsPayableInvoiceRequest();
                            Dictionary<string, object> otherIdentifiers = null;
                            otherIdentifiers = vesselItem.Entity.OtherIdentifiers;
                            // Without a "CoyId" entry the request keeps no InputId and
                            // AccountingCompanyId is left unchanged.
                            if (otherIdentifiers.ContainsKey("CoyId"))
                            {
                                AccountingCompanyId = AdvancesList.SearchRequest.InputId = (string)vesselItem.Entity.OtherIdentifiers["CoyId"];
                            }
                            AdvancesList.SearchRequest.MenuItem = null;
                            IsColVisible = false;
                        }
                    }

                }
                // Runs for every non-null parameter, including menu types matched by neither
                // branch, which leave the search request as the collection built it.
                Search();
            }
        }

        #endregion

        #region Search

        /// <summary>
        /// Refreshes the collection behind a busy marker, then attaches OnRefreshComplete. Refresh
        /// creates a new collection before each call, so the handler goes onto that fresh instance
        /// rather than stacking on one list.
        /// </summary>
        private void Search()
        {
            if (AdvancesList != null)
            {
                AddIsBusy();
                AdvancesList.Refresh();
                RemoveIsBusy();
                AdvancesList.OnRefreshComplete += OnRefreshComplete;
            }
        }
        #endregion

        #region Private Methods

        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Shared by the refresh-complete event and the collection callback: recomputes the
        /// selection summary and then asks each existing command to re-query its can-execute check.
        /// Commands not yet created are skipped because their check runs when they are first bound.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            #region Calculate Total

            if (AdvancesList != null && AdvancesList.SelectedItems != null)
            {
                // Keeps a company id only when every selected row shares one. Example: rows for
                // companies A and A give A; A and B give null; an empty selection has zero
                // distinct values and also gives null.
                AccountingCompanyId = AdvancesList.SelectedItems.Select(x => x.Entity.AccountingCompanyID).Distinct().Count() == 1 ?
                    AdvancesList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID : null;

                // Sum over the selection, so an empty selection gives 0, the same value the else
                // branch sets when there is no selection at all.
                TotalFunctionalAmount = AdvancesList.SelectedItems.Select(x => x.Entity.Amount).Sum();
            }
            else
            {
                TotalFunctionalAmount = 0.0M;
            }

            #endregion

            #region Relay Commands

            if (_transferToBlcCommand != null)
            {
                _transferToBlcCommand.RaiseCanExecuteChanged();
            }

            if (_finaliseAdvanceCommand != null)
            {
                _finaliseAdvanceCommand.RaiseCanExecuteChanged();
            }

            if (_deleteAdvanceCommand != null)
            {
                _deleteAdvanceCommand.RaiseCanExecuteChanged();
            }
            if (_changeAgentCommand != null)
            {
                _changeAgentCommand.RaiseCanExecuteChanged();
            }
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
            #endregion
        }

        /// <summary>
        /// Grid from the last export request, kept so SetCulture and CreateWorkbook can read it;
        /// Cleanup clears it.
        /// </summary>
        private VGridView _dataGrid = null;
        /// <summary>
        /// Async void because it is the command's handler; it stores the grid and runs the export.
        /// </summary>
        private async void ExportAgentAdvance(VGridView grid)
        {
            _dataGrid = grid;
            await ExportAgentAdvanceAsync();
        }
        private async Task ExportAgentAdvanceAsync()
        {
            // Switches to the grid's culture first so the date in the file name and the dates and
            // numbers written to cells follow the grid's language; RestoreCulture undoes it after
            // the download.
            SetCulture();
            // Name is the company id plus the current short date and time with dashes between
            // hour, minute and second; the extension is added below from the format provider.
            string fileName = $"AgentsAdvance_{this.AccountingCompanyId}_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            this._coyIdShortName = this._parameter.Entity.DisplayText;
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // Workbook is written into memory and rewound to the start, so the document service
            // reads the whole file from offset zero.
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = string.Empty;
            try
            {
                // The download service returns the saved file path; a cancelled download leaves
                // the path empty, so no success message or file open follows.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            RestoreCulture();
            if (!String.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Message, "Data exported successfully");
                // Opens the saved spreadsheet with the program the OS associates with the file.
                System.Diagnostics.Process.Start(path);
            }
        }
        private void SetCulture()
        {
            // Only switches when the grid respects its localization language and that culture
            // differs by name, ignoring case, from the current thread culture; the original is
            // saved only in that case.
            if (_dataGrid != null && _dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this._cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }
        private void RestoreCulture()
        {
            if (this._cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this._cultureToRestore;
                this._cultureToRestore = null;
            }
        }
        /// <summary>
        /// Takes the grid's bound columns in on-screen display order, drops the first one, then
        /// applies widths and formats, writes the header if the grid shows one, and writes the
        /// rows.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook wb = new Workbook();
            Worksheet ws = wb.Worksheets.Add();
            wb.History.IsEnabled = false;
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            // Removes the first column by display order from the export, so every later index into
            // columns refers to the remaining ones.
            columns.Remove(columns.FirstOrDefault());
            ws = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetWidthOfColumns(ws, grid.GroupDescriptors.Count, columns);
            this.SetFormatForColumn(ws, columns);
            // Data starts one row lower when a header is written; AddDataRows adds two more for
            // the title, so with a header data begins at row index 3, without one at 2.
            int dataStart = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(wb, ws, grid.GroupDescriptors.Count, columns);
                dataStart = 1;
            }
            AddDataRows(wb, ws, dataStart, 0, grid.Items, columns);
            return wb;
        }


        #endregion

        #region Helpers

        /// <summary>
        /// Worksheet column j takes its format from columns[j]: Arial, wrapped text, 8 points
        /// converted to pixels, hidden when the grid column is hidden, and left or right alignment
        /// copied from the grid, with every other alignment mapped to centre.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily tfont = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            for (int j = 0; j < columns.Count; j++)
            {
                worksheet.Columns[j].SetFontFamily(tfont);
                worksheet.Columns[j].SetIsWrapped(true);
                worksheet.Columns[j].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[j].SetHidden(!(columns[j].IsVisible));
                TextAlignment align = columns[j].TextAlignment;
                if (align == TextAlignment.Left)
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (align == TextAlignment.Right)
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[j].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group descriptor count passed in is overwritten with 0, so headers always start
            // in the first sheet column.
            numberOfGroupDescriptors = 0;
            int startIndex = numberOfGroupDescriptors;
            // Row index 2 holds the header text, while this sets a height of 60 points on row
            // index 3.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);
            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header contributes its Text; any other non-null header uses
                // ToString, and a null header leaves the cell empty but still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[2, startIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, System.Collections.IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
            // Rows 0 and 1 across all exported columns are merged into the title block; with five
            // columns that is A1:E2, and its top-left cell receives the bold, centred, 16-point
            // title with the company display text.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("AGENTS ADVANCE - {0}", this._coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);
            // Runs three extra iterations so the first items.Count + 3 rows get heights: index 2
            // is 30 points, the rest 20. Data is written only while i is below items.Count, placed
            // at startRowIndex + i + 2; with a header and two items the data fills rows 3 and 4.
            for (int i = 0; i < items.Count + 3; i++)
            {
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                if (i >= items.Count)
                {
                    continue;
                }
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);
                    // Dates become short date text in the current culture, so the cell holds text
                    // rather than a date value.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        // Decimals are rounded to two places and written as numbers with a
                        // thousands format; for example 1234.567 becomes 1234.57 and shows as
                        // 1,234.57.
                        value = decimal.Round((decimal)value, 2);
                    }
                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    if ((value != null && value is decimal))
                    {
                        double exactValue = 0;
                        exactValue = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(@"#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(exactValue);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Converts points to pixels at 96 DPI, where one point is 0.75 pixels; for example 8
        /// points gives about 10.67 and 60 gives 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Tears down the collection, detaching its refresh-complete handler, and clears the
        /// request, menu, grid reference and cached commands before the base cleanup; a later
        /// Refresh or command read rebuilds what it needs.
        /// </summary>
        public override void Cleanup()
        {
            if (_advancesList != null)
            {
                _advancesList.CleanupItems();
                _advancesList.Cleanup();
                _advancesList.OnRefreshComplete = null;
                _advancesList = null;
            }
            if (_searchRequest != null)
            {
                SearchRequest = null;
            }
            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }
            _addNewAgentCommand = null;
            _finaliseAdvanceCommand = null;
            _changeAgentCommand = null;
            _deleteAdvanceCommand = null;
            _transferToBlcCommand = null;
            _exportCommand = null;
            _nonProcessedInvoices = null;
            _dataGrid = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
