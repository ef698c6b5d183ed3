/*
 * Lists previously excluded fixed-asset candidates for one accounting company and lets the user
 * include a selected one back. Refresh reads a parameter dictionary to set the company, chart
 * header and ledger-or-invoice mode, then builds a new scroll list that fetches excluded assets.
 * In ledger mode it also checks module rights first. Confirming Add To Asset sends the selected
 * row's id to the accounts service; on success the row is removed and the screen is marked dirty,
 * so Close then calls the parent's refresh callback. Export writes the grid to a spreadsheet
 * stream and passes it to the document download service.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class ExcludedAssetViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Callback taken from the "RefreshList" parameter; Close invokes it only while the screen
        /// is dirty, which happens after at least one successful include.
        /// </summary>
        private Action _refreshParent;
        private UnrecordedAssetsScrollCollectionViewModel _excludedAssetList;
        public UnrecordedAssetsScrollCollectionViewModel ExcludedAssetList
        {
            get { return _excludedAssetList; }
            set
            {
                Set(() => ExcludedAssetList, ref _excludedAssetList, value);
            }
        }

        private List<MenuItem> _contextMenu;

        public List<MenuItem> ContextMenu
        {
            // Built on first read and cached until Cleanup clears it.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        private bool _isForLedger;
        public bool IsForLedger
        {
            get { return _isForLedger; }
            set
            {
                Set(() => IsForLedger, ref _isForLedger, value);
            }
        }
        private string _baseCurrencyId;
        public string BaseCurrencyId
        {
            get { return _baseCurrencyId; }
            set
            {
                Set(() => BaseCurrencyId, ref _baseCurrencyId, value);
            }
        }

        private string _detailsTitle;
        public string DetailsTitle
        {
            get { return _detailsTitle; }
            set
            {
                Set(() => DetailsTitle, ref _detailsTitle, value);
            }
        }
        private bool _isInvoiceOrHasLedgerRights;
        public bool IsInvoiceOrHasLedgerRights
        {
            get { return _isInvoiceOrHasLedgerRights; }
            set
            {
                Set(() => IsInvoiceOrHasLedgerRights, ref _isInvoiceOrHasLedgerRights, value);
            }
        }

        private bool _isInvoiceOrGRNIVoucher;
        public bool IsInvoiceOrGRNIVoucher
        {
            get { return _isInvoiceOrGRNIVoucher; }
            set
            {
                Set(() => IsInvoiceOrGRNIVoucher, ref _isInvoiceOrGRNIVoucher, value);
            }
        }

        private bool _isForGRNIVoucher;
        public bool IsForGRNIVoucher
        {
            get { return _isForGRNIVoucher; }
            set
            {
                Set(() => IsForGRNIVoucher, ref _isForGRNIVoucher, value);
            }
        }
        private bool _hasPurchasingRights;
        public bool HasPurchasingRights
        {
            get { return _hasPurchasingRights; }
            set
            {
                Set(() => HasPurchasingRights, ref _hasPurchasingRights, value);
            }
        }
        /// <summary>
        /// These four fields are set only by Refresh from its parameters; until then _isCoyActive
        /// is false, so Add To Asset stays disabled.
        /// </summary>
        private string _coyId;
        private string _accoutingCompanyDetails;
        private bool _isCoyActive;
        private bool _isVessel;
        private RelayCommand _addToAssetCommand;
        public RelayCommand AddToAssetCommand
        {
            // Enablement comes from CanAddToAsset and is re-evaluated through RaiseCommandChanges.
            // That method is handed to the list as a callback, so changes reported by the list can
            // update the command.
            get { return _addToAssetCommand ?? (_addToAssetCommand = new RelayCommand(AddToAsset, CanAddToAsset)); }
        }
        private RelayCommand<UnrecordedAssetsResponseViewModel> _navigateToVoucherCommand;

        public RelayCommand<UnrecordedAssetsResponseViewModel> NavigateToVoucherCommand
        {
            get { return _navigateToVoucherCommand ?? (_navigateToVoucherCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(NavigateToVoucher)); }
        }

        private RelayCommand<UnrecordedAssetsResponseViewModel> _navigateToOrderCommand;

        public RelayCommand<UnrecordedAssetsResponseViewModel> NavigateToOrderCommand
        {
            get { return _navigateToOrderCommand ?? (_navigateToOrderCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(NavigateToOrder)); }
        }

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }
        private RelayCommand<VGridView> _clearFilterCommand;

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }

        /// <summary>
        /// The list created here uses ledger mode true and vessel false; Refresh replaces it once
        /// real parameters arrive.
        /// </summary>
        public ExcludedAssetViewModel()
            : base("Include Excluded Asset", "Include Excluded Asset", null)
        {
            ExcludedAssetList = new UnrecordedAssetsScrollCollectionViewModel(NavigationContext, RaiseCommandChanges, true, false);
        }

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> tempList = new List<MenuItem>();

            tempList.Add(new MenuItem
            {
                Label = "Add To Asset",
                Command = AddToAssetCommand,
                Icon = new ResourceIcon("PlusGeometry")
            });

            return tempList;
        }
        /// <summary>
        /// Requires an active company and a selected row; a null list or no selection disables the
        /// command.
        /// </summary>
        private bool CanAddToAsset()
        {
            return _isCoyActive && ExcludedAssetList != null && ExcludedAssetList.SelectedItem != null;
        }
        /// <summary>
        /// Only an explicit true answer proceeds; false or null does nothing. Ledger mode sends the
        /// row's GltId, and invoice mode sends its IndId.
        /// </summary>
        private void AddToAsset()
        {
            VMService.DialogService.Confirm("Are you sure you want to add selected asset?",
                 async (confirm) =>
                 {
                     if (confirm.HasValue && confirm.Value)
                     {
                         if (_isForLedger)
                         {
                             await AddToAssetAsync(ExcludedAssetList.SelectedItem.GltId, GetCurrentCancellationToken());
                         }
                         else
                         {
                             await AddToAssetAsync(ExcludedAssetList.SelectedItem.IndId, GetCurrentCancellationToken());
                         }
                     }
                 });
        }
        /// <summary>
        /// The single id is wrapped in a one-element list and placed in exactly one of the two
        /// request lists, leaving the other null, according to _isForLedger.
        /// </summary>
        private async Task AddToAssetAsync(string id, CancellationToken token)
        {
            bool result = false;
            List<string> IncludeList = new List<string>() { id };
            // Captured before the await so the row removed afterwards is the one submitted, even
            // if the selection changes during the call.
            UnrecordedAssetsResponseViewModel selctedItem = ExcludedAssetList.SelectedItem;
            AddIsBusy();
            try
            {
                if (_isForLedger)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI
                     .IncludeExcludedFixedAsset(new IncludeExcludedFixedAssetRequest()
                     {
                         InvoiceDetailIds = null,
                         GeneralLedgerIds = IncludeList
                     }, token);
                }
                else
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI
                    .IncludeExcludedFixedAsset(new IncludeExcludedFixedAssetRequest()
                    {
                        InvoiceDetailIds = IncludeList,
                        GeneralLedgerIds = null
                    }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled call leaves result false, so cancellation also shows the failure alert;
            // other exceptions propagate after the finally has cleared the busy state.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Asset added successfully");
                ExcludedAssetList.Remove(selctedItem);
                // Marking dirty is what makes Close run the parent refresh callback.
                AddIsDirty();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to add asset");
            }
        }
        /// <summary>
        /// Navigation needs a row with an entity and voucher id, a company id and the rights flag.
        /// Invoice mode sets that flag to true itself in Refresh, while ledger mode takes it from
        /// the module check.
        /// </summary>
        private void NavigateToVoucher(UnrecordedAssetsResponseViewModel selectedVoucher)
        {
            if (selectedVoucher != null && selectedVoucher.Entity != null && !String.IsNullOrEmpty(selectedVoucher.VoucherId)
                && !string.IsNullOrEmpty(_coyId) && _isInvoiceOrHasLedgerRights)
            {
                if (IsForLedger)
                {
                    Dictionary<string, object> ledgerMainParameter = new Dictionary<string, object>();
                    ledgerMainParameter.Add("accountingCompanyId", _coyId);
                    ledgerMainParameter.Add("voucherId", selectedVoucher.VoucherId);
                    if (!string.IsNullOrWhiteSpace(selectedVoucher.JrnType))
                    {
                        ledgerMainParameter.Add("voucherType", selectedVoucher.JrnType);
                    }
                    else
                    {
                        // A blank journal type falls back to the accrued expense posting key.
                        ledgerMainParameter.Add("voucherType", JournalType.AccruedExpensePosting.GetKeyValue());
                    }
                    // The second argument joins voucher id and company id, e.g. voucher "V1" and
                    // company "C9" give "V1C9".
                    VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(ledgerMainParameter, selectedVoucher.VoucherId + _coyId);
                }
                else
                {
                    if (_isVessel)
                    {
                        // Invoice dialogs use the row's own entity company id rather than _coyId;
                        // _isVessel selects the vessel or the entity variant.
                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, selectedVoucher.Entity.CoyId, selectedVoucher.VoucherId, null);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, selectedVoucher.Entity.CoyId, selectedVoucher.VoucherId);
                    }
                }
            }
        }
        /// <summary>
        /// Sets both rights flags by exact module-name match. If the list comes back null or empty,
        /// including after cancellation, both flags keep their earlier values rather than being
        /// reset to false.
        /// </summary>
        private async Task CheckHasLedgerOrPurchasingModuleRight()
        {
            List<Module> moduleList = null;
            AddIsBusy();
            try
            {
                moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (moduleList != null && moduleList.Any())
            {
                IsInvoiceOrHasLedgerRights = moduleList.Any(x => x.ModuleName == "Ledger");
                HasPurchasingRights = moduleList.Any(x => x.ModuleName == "Purchasing");
            }
        }

        /// <summary>
        /// Requires purchasing rights, which only the ledger-mode module check sets; in invoice
        /// mode the flag keeps its earlier value, false by default.
        /// </summary>
        private void NavigateToOrder(UnrecordedAssetsResponseViewModel selectedVoucher)
        {
            if (selectedVoucher != null && !string.IsNullOrWhiteSpace(_coyId) && !string.IsNullOrWhiteSpace(selectedVoucher.OrderNo) && _hasPurchasingRights)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(selectedVoucher.OrderNo, _coyId);
            }
        }

        /// <summary>
        /// Refuses to export while the list is still busy loading, and asks the user to wait
        /// instead.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (ExcludedAssetList != null && !ExcludedAssetList.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Question, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// File name and sheet header are the same text: Purchase Orders for GRNI ledger mode,
        /// Ledger List for other ledger mode, Invoice List in invoice mode. Each is followed by the
        /// company details from Refresh.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName;
            string header;
            if (IsForLedger)
            {
                fileName = IsForGRNIVoucher ? "Include Excluded Asset Purchase Orders - " + _accoutingCompanyDetails : "Include Excluded Asset Ledger List - " + _accoutingCompanyDetails;
                header = IsForGRNIVoucher ? "Include Excluded Asset Purchase Orders - " + _accoutingCompanyDetails : "Include Excluded Asset Ledger List - " + _accoutingCompanyDetails;
            }
            else
            {
                fileName = "Include Excluded Asset Invoice List - " + _accoutingCompanyDetails;
                header = "Include Excluded Asset Invoice List - " + _accoutingCompanyDetails;
            }
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing; without this the download service would read from
            // the end and get no bytes.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the provider's first supported extension, e.g. "Include
            // Excluded Asset Invoice List - X" plus ".xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A blank path means no file was produced, so no message is shown and nothing is
            // opened; otherwise Process.Start opens the file with its associated program.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported Successfully.");
                Process.Start(filePath);
            }
        }
        /// <summary>
        /// Notifications are suspended while each column's filters are cleared, so the grid reacts
        /// once instead of once per column.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Runs only for a non-null parameter, which is read as a Dictionary&lt;string, object&gt;.
        /// Every key is optional; a missing key leaves the previous value in place, and chdId
        /// defaults to empty. Mode flags must be read before the list is built, because its
        /// constructor takes _isForLedger and _isVessel.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {

                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                string chdId = string.Empty;
                if (parameters.ContainsKey("CoyId"))
                {
                    _coyId = parameters["CoyId"] as string;
                }

                if (parameters.ContainsKey("ChdId"))
                {
                    chdId = parameters["ChdId"] as string;
                }
                if (parameters.ContainsKey("BaseCurrencyId"))
                {
                    BaseCurrencyId = parameters["BaseCurrencyId"] as string;
                }
                if (parameters.ContainsKey("IsForLedger"))
                {
                    // Boolean parameters are unboxed directly, so a present key must hold a bool.
                    IsForLedger = (bool)parameters["IsForLedger"];
                }
                if (parameters.ContainsKey("IsForGRNIVoucher"))
                {
                    IsForGRNIVoucher = (bool)parameters["IsForGRNIVoucher"];
                }
                if (parameters.ContainsKey("RefreshList"))
                {
                    _refreshParent = (Action)parameters["RefreshList"];
                }
                if (parameters.ContainsKey("CompanyName"))
                {
                    _accoutingCompanyDetails = parameters["CompanyName"] as string;
                }
                if (parameters.ContainsKey("IsCoyActive"))
                {
                    _isCoyActive = (bool)parameters["IsCoyActive"];
                }
                if (parameters.ContainsKey("IsVessel"))
                {
                    _isVessel = (bool)parameters["IsVessel"];
                }
                // A new list is created on every refresh so it matches the current mode and
                // company.
                ExcludedAssetList = new UnrecordedAssetsScrollCollectionViewModel(NavigationContext, RaiseCommandChanges, _isForLedger, _isVessel);
                ExcludedAssetList.SearchRequest = new UnrecordedAssetsRequest()
                {
                    IsFetchExcludedAsset = true
                };
                ExcludedAssetList.AccountingCompanyId = _coyId;
                ExcludedAssetList.ChartHeaderId = chdId;
                // In ledger mode the module-rights check is awaited before the list loads. Invoice
                // mode sets the rights flag true and the GRNI-style flag true without any check.
                if(IsForLedger)
                {
                    ExcludedAssetList.IsForGRNIVoucher = IsForGRNIVoucher;
                    IsInvoiceOrGRNIVoucher = IsForGRNIVoucher;
                    DetailsTitle = IsForGRNIVoucher ? "Purchase Orders" : "Ledger List";
                    await CheckHasLedgerOrPurchasingModuleRight();
                }
                else
                {
                    IsInvoiceOrGRNIVoucher = true;
                    IsInvoiceOrHasLedgerRights = true;
                    DetailsTitle = "Invoice List";
                }
                // Starts loading the excluded-asset rows with the search request and ids set
                // above.
                ExcludedAssetList.Refresh();
            }
            // Called after the awaited module check, and also when the parameter is null.
            base.Refresh(parameter);
        }

        /// <summary>
        /// The parent callback runs at most once per dirty period; clearing the flag stops a
        /// repeated Close from calling it again.
        /// </summary>
        public override void Close()
        {
            if (IsDirty)
            {
                if (_refreshParent != null)
                {
                    _refreshParent();
                }
                ClearIsDirty();
            }
            base.Close();
        }

        /// <summary>
        /// Only the add command has a can-execute rule; the null check covers the case where it has
        /// not been created yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_addToAssetCommand != null)
            {
                _addToAssetCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the list's items and the list itself, empties the menu, and drops the cached
        /// commands so they are rebuilt if used again.
        /// </summary>
        public override void Cleanup()
        {
            _addToAssetCommand = null;
            if (_excludedAssetList != null)
            {
                _excludedAssetList.CleanupItems();
                _excludedAssetList.Cleanup();
                _excludedAssetList = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            _navigateToVoucherCommand = null;
            _navigateToOrderCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }
    }
}
