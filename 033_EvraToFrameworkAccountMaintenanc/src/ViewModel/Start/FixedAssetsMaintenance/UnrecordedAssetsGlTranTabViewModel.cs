/*
 * Backs a tab that lists ledger lines for one accounting company, or purchase order lines when it
 * is built for GRNI vouchers, and lets the user add a selected line to the fixed asset register,
 * exclude it, or link a credit line to an asset. Refresh receives the company wrapper and rebuilds
 * the paged list, the account lookup and the supplier lookup, then applies blank search criteria.
 * The list calls RaiseCommandChanges so the three row commands can re-check their guards. Those
 * guards depend on company activity, edit permission, the row's post date and the sign of its
 * amount. Initialise loads the ledger and purchasing module rights, which gate navigation to
 * vouchers and orders. Two messenger tokens reload the list after asset changes made elsewhere,
 * and Cleanup unregisters them and releases the child view models.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// The view model for the Unrecorded Asset Gl Transaction Tab View
    /// </summary>
    public partial class UnrecordedAssetsGlTranTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {

        #region Members

        /// <summary>
        /// Set in Refresh from the wrapper's VesselId. It chooses the supplier lookup's company
        /// types and which company display goes into the export header.
        /// </summary>
        private bool _isVessel;
        /// <summary>
        /// Set once in the constructor. It only decides which security key grants edit permission.
        /// </summary>
        private bool _isVesselView;
        /// <summary>
        /// The negation of the wrapper's IsInactive flag, taken in Refresh. All three row command
        /// guards require it.
        /// </summary>
        private bool _isCoyActive;
        private ChartDetailAccountLookupControlViewModel _entityAccountLookup;
        private UnrecordedAssetsScrollCollectionViewModel _unrecordedAssetList;
        private UnrecordedAssetsRequestViewModel _searchRequest;
        /// <summary>
        /// Built on first read of ContextMenu and kept until Cleanup.
        /// </summary>
        private List<MenuItem> _contextMenu;
        private bool _isEditable;
        private DocumentCollectionViewModel _voucherDocumentList;
        private bool _hasLedgerRights;
        /// <summary>
        /// Chooses the tab title, the details title and the success message text. In Search it also
        /// decides whether the supplier lookup feeds the search request, and it is passed on to the
        /// list and to the register dialogs.
        /// </summary>
        private bool _isForGRNIVoucher;
        private string _detailsTitle;
        private bool _hasPurchasingRights;
        private CompanyLookupControlViewModel _supplierLookup;
        /// <summary>
        /// Written only by the supplier lookup callback. Search reads it in GRNI mode, and
        /// ClearSearch cleans it up.
        /// </summary>
        private BaseScrollItem<CompanySearchResponse> _supplierLookupSelectedItem;
        #endregion

        #region Properties

        /// <summary>
        /// The property for the account lookup.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel EntityAccountLookup
        {
            get
            {
                return _entityAccountLookup;
            }

            set
            {
                Set(() => EntityAccountLookup, ref _entityAccountLookup, value);
            }
        }

        /// <summary>
        /// The Property for the unrecorded asset list.
        /// </summary>
        public UnrecordedAssetsScrollCollectionViewModel UnrecordedAssetList
        {
            get
            {
                return _unrecordedAssetList;
            }

            set
            {
                Set(() => UnrecordedAssetList, ref _unrecordedAssetList, value);
            }
        }

        /// <summary>
        /// The Property for the search request.
        /// </summary>
        public UnrecordedAssetsRequestViewModel SearchRequest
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

        /// <summary>
        /// The Property for the conect menu.
        /// </summary>
        public List<MenuItem> ContextMenu
        {
            get
            {
                // The menu is built once and cached, so its entries reflect IsEditable at the
                // first read. When IsEditable is false then, the list stays empty for the life of
                // this view model.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }

        /// <summary>
        /// The Property for IsEditable.
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return _isEditable;
            }

            set
            {
                Set(() => IsEditable, ref _isEditable, value);
            }
        }

        /// <summary>
        /// The Property for the Voucher Documents.
        /// </summary>
        public DocumentCollectionViewModel VoucherDocumentList
        {
            get
            {
                return _voucherDocumentList;
            }

            set
            {
                Set(() => VoucherDocumentList, ref _voucherDocumentList, value);
            }
        }

        /// <summary>
        /// The Property HasLedgerRights.
        /// </summary>
        public bool HasLedgerRights
        {
            get
            {
                return _hasLedgerRights;
            }

            set
            {
                Set(() => HasLedgerRights, ref _hasLedgerRights, value);
            }
        }

        /// <summary>
        /// The Property IsForGRNIVoucher.
        /// </summary>
        public bool IsForGRNIVoucher
        {
            get
            {
                return _isForGRNIVoucher;
            }

            set
            {
                Set(() => IsForGRNIVoucher, ref _isForGRNIVoucher, value);
            }
        }

        /// <summary>
        /// The Property for DetailsTitle.
        /// </summary>
        public string DetailsTitle
        {
            get
            {
                return _detailsTitle;
            }

            set
            {
                Set(() => DetailsTitle, ref _detailsTitle, value);
            }
        }

        /// <summary>
        /// The Property HasPurchasingRights.
        /// </summary>
        public bool HasPurchasingRights
        {
            get
            {
                return _hasPurchasingRights;
            }

            set
            {
                Set(() => HasPurchasingRights, ref _hasPurchasingRights, value);
            }
        }


        /// <summary>
        /// The property for the Supplier lookup.
        /// </summary>
        public CompanyLookupControlViewModel SupplierLookup
        {
            get
            {
                return _supplierLookup;
            }

            set
            {
                Set(() => SupplierLookup, ref _supplierLookup, value);
            }
        }

        /// <summary>
        /// The Property for SupplierLookupSelectedItem.
        /// </summary>
        public BaseScrollItem<CompanySearchResponse> SupplierLookupSelectedItem
        {
            get
            {
                return _supplierLookupSelectedItem;
            }

            set
            {
                Set(() => SupplierLookupSelectedItem, ref _supplierLookupSelectedItem, value);
            }
        }


        private RelayCommand _addToRegisterCommand;
        /// <summary>
        /// The command to add to the register.
        /// </summary>
        public RelayCommand AddToRegisterCommand
        {
            get
            {
                // The guard is re-evaluated whenever RaiseCommandChanges runs, which happens
                // through the list's callback when the selection changes.
                return _addToRegisterCommand ?? (_addToRegisterCommand = new RelayCommand(AddToRegister, CanAddToRegister));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// The Command for exporting data
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        private RelayCommand _searchCommand;
        /// <summary>
        /// The Command for Searching data
        /// </summary>
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }

        private RelayCommand _clearSearchCommand;
        /// <summary>
        /// The Command to clear the search.
        /// </summary>
        public RelayCommand ClearSearchCommand
        {
            get
            {
                return _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));
            }
        }

        private RelayCommand _removeFromFixedAssetCommand;
        /// <summary>
        /// The Command to remove from the fixed asset.
        /// </summary>
        public RelayCommand RemoveFromFixedAssetCommand
        {
            get
            {
                // Same guard pattern as AddToRegisterCommand, but it does not check the amount's
                // sign, so positive and negative rows both qualify.
                return _removeFromFixedAssetCommand ?? (_removeFromFixedAssetCommand = new RelayCommand(RemoveFromFixedAsset, CanRemoveFromFixedAsset));
            }
        }

        private RelayCommand _viewExcludedAssetCommand;
        /// <summary>
        /// The Command to View the excluded Assets.
        /// </summary>
        public RelayCommand ViewExcludedAssetCommand
        {
            get
            {
                // No guard is attached, so the command is always enabled. ViewExcludedAsset itself
                // does nothing until Parameter is set.
                return _viewExcludedAssetCommand ?? (_viewExcludedAssetCommand = new RelayCommand(ViewExcludedAsset));
            }
        }

        private RelayCommand<UnrecordedAssetsResponseViewModel> _downloadInvoiceDocumentCommand;
        /// <summary>
        /// The Command for Downloading the invoice document.
        /// </summary>
        public RelayCommand<UnrecordedAssetsResponseViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(DownloadInvoiceDocument));
            }
        }

        private RelayCommand<UnrecordedAssetsResponseViewModel> _getVoucherDocumentsCommand;
        /// <summary>
        /// The Command for downloading the list of documents available.
        /// </summary>
        public RelayCommand<UnrecordedAssetsResponseViewModel> GetVoucherDocumentsCommand
        {
            get
            {
                return _getVoucherDocumentsCommand ?? (_getVoucherDocumentsCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(GetVoucherDocumentsList));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        /// <summary>
        /// The Command for cleaning the grid from filters
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
            }
        }

        private RelayCommand<UnrecordedAssetsResponseViewModel> _navigateToLedgerCommand;
        /// <summary>
        /// Navigate to Ledger Command.
        /// </summary>
        public RelayCommand<UnrecordedAssetsResponseViewModel> NavigateToLedgerCommand
        {
            get
            {
                return _navigateToLedgerCommand ?? (_navigateToLedgerCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(NavigateToLedger));
            }
        }

        private RelayCommand<UnrecordedAssetsResponseViewModel> _navigateToOrderCommand;
        /// <summary>
        /// Navigate to Order Command.
        /// </summary>
        public RelayCommand<UnrecordedAssetsResponseViewModel> NavigateToOrderCommand
        {
            get
            {
                return _navigateToOrderCommand ?? (_navigateToOrderCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(NavigateToOrder));
            }
        }

        private RelayCommand _linkToFixedAssetCommand;
        /// <summary>
        /// The Command to link To Fixed Asset.
        /// </summary>
        public RelayCommand LinkToFixedAssetCommand
        {
            get
            {
                // This guard accepts only negative amounts, which is the opposite of
                // CanAddToRegister.
                return _linkToFixedAssetCommand ?? (_linkToFixedAssetCommand = new RelayCommand(LinkToFixedAsset, CanLinkToFixedAsset));
            }
        }
        #endregion

        #region Construction

        /// <summary>
        /// The default Constructor that takes the NavigationContext and Shows/Hides the Grid as per param visibility.
        /// </summary>
        /// <param name="context">NavigationContext.</param>
        /// <param name="isForGRNIVoucher">isForGRNIVoucher.</param>
        /// <param name="isVisible">Visibility.</param>
        /// <param name="isVessel">IsVessel.</param>
        public UnrecordedAssetsGlTranTabViewModel(INavigationContext context, bool isForGRNIVoucher, bool isVisible, bool isVessel) : base(context, isForGRNIVoucher ? "UNRECORDED ASSETS PURCHASE ORDER" : "UNRECORDED ASSETS LEDGER", false, false)
        {
            // isVisible is applied directly. Nothing else in this constructor depends on it.
            IsVisible = isVisible;
            _isVesselView = isVessel;
            // After any fixed asset header save is broadcast on this token, RefreshList rebuilds
            // the whole list with the current Parameter. The registration is removed in Cleanup.
            Messenger.Default.Register<FixedAssetHeaderMain>(this, "FixedAssetSaveSuccessfulToken", RefreshList);
            // Vessel and company views use different security keys. The resulting IsEditable
            // drives the add and remove guards and decides whether the context menu has any
            // entries.
            if (_isVesselView)
            {
                IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                "AEDEF1C3-A420-4338-A18F-C683A2715A95").Permission;
            }
            else
            {
                IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                "632B6D98-A669-44AB-A0FC-C2B79B3AA42A").Permission;
            }
            // This single request instance lives across refreshes. ClearSearch blanks its fields
            // and Search copies its Entity into the list.
            SearchRequest = new UnrecordedAssetsRequestViewModel(new UnrecordedAssetsRequest(), NavigationContext);
            var companyLookupParams = new CompanyLookupParameters();
            companyLookupParams.CompanyTypes = new List<CompanyTypeEnum>
            {
                CompanyTypeEnum.Own
            };
            companyLookupParams.ShowCredit = true;
            companyLookupParams.FetchOnlyActivatedAccountingCompanies = true;
            _isForGRNIVoucher = isForGRNIVoucher;
            // Only the label above the details area differs here. The tab title was already chosen
            // in the base constructor call from the same flag.
            if (_isForGRNIVoucher)
            {
                this.DetailsTitle = "Purchase Orders";
            }
            else
            {
                this.DetailsTitle = "Ledger List";
            }
            // Unlike the save token, this one only reruns Search when the payload is true, so the
            // current filters are kept.
            Messenger.Default.Register<bool>(this, "FixedAssetCreditLinkedDeleteToken", RefreshListOnDeletion);
        }
        /// <summary>
        /// Default Constructor.
        /// </summary>
        public UnrecordedAssetsGlTranTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "UNRECORDED ASSETS LEDGER", false)
        {
            // At design time only, the sample rows are filled in. A runtime instance created
            // through this constructor has no list until Refresh runs.
            if (IsInDesignMode)
            {
                IsEditable = true;
                UnrecordedAssetList = new UnrecordedAssetsScrollCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(),null,true,false);
                GetUnrecordedAssetList();
            }
        }

        #endregion

        #region Refresh and Initialise Methods        

        /// <summary>
        /// The Refresh Method for the UI.
        /// </summary>
        /// <param name="parameter">The Parameter for refreshing the view.</param>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // The old collection is reset and dropped before it is replaced, so the grid never
            // binds to two collections at once.
            if (UnrecordedAssetList != null)
            {
                UnrecordedAssetList.Reset();
                UnrecordedAssetList = null;
            }
            // RaiseCommandChanges is handed to the collection so row command guards update with
            // the selection. The last argument is true when the wrapper carries a non-blank
            // VesselId.
            UnrecordedAssetList = new UnrecordedAssetsScrollCollectionViewModel(NavigationContext, RaiseCommandChanges, true, parameter != null && !string.IsNullOrWhiteSpace(parameter.VesselId));
            // With a null parameter the list is created without company or chart ids, and neither
            // lookup is rebuilt.
            if (parameter != null)
            {
                _isVessel = !string.IsNullOrWhiteSpace(parameter.VesselId);
                _isCoyActive = !parameter.IsInactive;
                UnrecordedAssetList.AccountingCompanyId = parameter.AccountingCompanyId;
                UnrecordedAssetList.ChartHeaderId = parameter.ChartHeaderId;
                // The fresh empty request is overwritten straight away by ClearSearch, which
                // blanks SearchRequest, assigns its Entity and reloads the list.
                UnrecordedAssetList.SearchRequest = new UnrecordedAssetsRequest();
                UnrecordedAssetList.IsForGRNIVoucher = this._isForGRNIVoucher;
                // This runs before the new account lookup is created below, so any selection it
                // clears belongs to the lookup from the previous refresh.
                ClearSearch();

                // The callback copies the chosen account's id and description into SearchRequest.
                EntityAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, EntityAccountLookupSelectedItemChanged,"EntityAccountLookup");
                // The lookup is limited to active balance posting accounts of Parameter's chart
                // header that are not marked discarded.
                EntityAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = Parameter.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Balance),
                    FetchOnlyActiveAccounts = true,
                    IsZPDiscarded = false
                };
                // _isVessel is set a few lines above, so the supplier types match the current
                // wrapper: Own companies for a company, and Supplier and Agent for a vessel.
                SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, GetSupplierLookupParameter(this._isVessel), SupplierLookupSelectedItemChanged,false);
            }
            // The base refresh runs last, after the list and lookups for this parameter exist.
            base.Refresh(parameter);
        }


        /// <summary>
        /// The Initialise Method for the view model.
        /// </summary>
        public override async void Initialise()
        {
            // The base initialisation waits until module rights are known. Because the method is
            // async void, its own caller does not wait for either step.
            await CheckHasLedgerOrPurchasingModuleRight();
            base.Initialise();
        }
        #endregion       

        #region DownloadDocument
        /// <summary>
        /// The Method for Downloading the document.
        /// </summary>
        private void DownloadInvoiceDocument(UnrecordedAssetsResponseViewModel selectedDocument)
        {
            GetInvoiceDocument(selectedDocument);
        }


        /// <summary>
        /// The Method for getting the document asynchrously.
        /// </summary>
        private async Task GetInvoiceDocument(UnrecordedAssetsResponseViewModel selectedDocument)
        {
            // A download needs both the company id and the voucher id of the row. Otherwise the
            // command does nothing and no busy indicator is shown.
            if(selectedDocument != null && selectedDocument.Entity != null && !string.IsNullOrEmpty(selectedDocument.Entity.CoyId) && !string.IsNullOrEmpty(selectedDocument.Entity.VoucherId))
            {
                AddIsBusy();
                // The current cancellation token is replaced with a new one before this request,
                // and the new token is passed to the download call.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                string path = null;
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {

                        CoyId = selectedDocument.Entity.CoyId,
                        InhVoucher = selectedDocument.Entity.VoucherId
                    },null, cancelToken);
                }
                catch (OperationCanceledException)
                { }
                // A cancelled request leaves path null, so only a completed download is opened.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    // The downloaded file is opened through the shell with its associated
                    // application.
                    Process.Start(path);
                }
                RemoveIsBusy();
            }
        }

        #endregion DonwloadDocument

        #region VoucherDocuments

        /// <summary>
        /// The method for getting the list of Documents for a Voucher.
        /// </summary>
        /// <param name="selectedDocument">The selected document for the voucher.</param>
        private async void GetVoucherDocumentsList(UnrecordedAssetsResponseViewModel selectedDocument)
        {
            // Both the clicked row and a loaded company are required, because the document list is
            // keyed by the company id plus the row's voucher id.
            if (selectedDocument != null && Parameter != null)
            {
                // The previous voucher's document list is cleaned up before it is replaced, so
                // only one voucher's documents are held at a time.
                if (VoucherDocumentList != null)
                {
                    VoucherDocumentList.Cleanup();
                    VoucherDocumentList = null;
                }
                VoucherDocumentList = new DocumentCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, selectedDocument.VoucherId);
                await VoucherDocumentList.GetData();
            }
        }
        #endregion

        #region Rights

        /// <summary>
        /// The Method for checking the rights.
        /// </summary>
        private async Task CheckHasLedgerOrPurchasingModuleRight()
        {
            // moduleList stays null when the request is cancelled, and the busy count is released
            // in finally either way.
            List<Module> moduleList = null;
            AddIsBusy();
            try
            {
                moduleList = await VMService.ModuleService.GetModules();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // With no modules returned, both rights flags keep their previous values, which start
            // as false. For example, a result holding only a module named exactly "Ledger" gives
            // ledger rights but not purchasing rights.
            if (moduleList != null && moduleList.Any())
            {
                HasLedgerRights = moduleList.Any(x => x.ModuleName == "Ledger");
                HasPurchasingRights = moduleList.Any(x => x.ModuleName == "Purchasing");
            }
        }

        #endregion Rights

        #region Navigate

        /// <summary>
        /// The method for Navigating to Ledger on Double click of the row.
        /// </summary>
        /// <param name="selectedVoucher">the Selected Voucher.</param>
        private void NavigateToLedger(UnrecordedAssetsResponseViewModel selectedVoucher)
        {
            // Navigation needs a voucher id, a company id and ledger rights. Without any one of
            // them, the double click does nothing.
            if (selectedVoucher != null && !string.IsNullOrEmpty(selectedVoucher.VoucherId)
                && Parameter != null && !string.IsNullOrEmpty(Parameter.AccountingCompanyId) && this._hasLedgerRights)
            {
                var parm = new Dictionary<string, object>();
                parm.Add("accountingCompanyId", Parameter.AccountingCompanyId);
                parm.Add("voucherId", selectedVoucher.VoucherId);
                // The row's journal type is used when present. Otherwise the key value of
                // JournalType.All is sent, so the ledger view is not limited to one type.
                if (!string.IsNullOrWhiteSpace(selectedVoucher.JrnType))
                {
                    parm.Add("voucherType", selectedVoucher.JrnType);
                }
                else
                {
                    parm.Add("voucherType", EnumsHelper.GetKeyValue(JournalType.All));
                }
                // The second argument joins the voucher id and the company id. For example,
                // voucher "V1" in company "C1" gives "V1C1", so each voucher per company gets its
                // own key.
                VMService.ModuleNavigationService.Ledger.CreateVesselAccountLedger(parm, selectedVoucher.VoucherId + Parameter.AccountingCompanyId);
            }
        }

        #endregion Navigate

        #region Export

        /// <summary>
        /// Export to excel method.
        /// </summary>
        /// <param name="gridView">The GridView which needs to be exported.</param>
        private async void Export(VGridView gridView)
        {
            // Export is allowed only when the list is idle and is either empty or fully paged in,
            // because the workbook is built from the grid's loaded rows.
            if (UnrecordedAssetList != null && !UnrecordedAssetList.IsBusy && (!UnrecordedAssetList.Any() || UnrecordedAssetList.IsAllPagesLoaded))
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        /// <summary>
        /// The method to export the data asynchruously.
        /// </summary>
        /// <param name="dataGrid">The Grid which needs to be exported.</param>
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The header combines the tab title with AccountingCompanyDisplay for a vessel or
            // CoyAndCoyNameDisplay for a company. It heads the workbook and is also the basis of
            // the file name.
            var header = Title + " - ";
            if (Parameter != null)
                header += _isVessel ? Parameter.AccountingCompanyDisplay : Parameter.CoyAndCoyNameDisplay;
            string fileName = string.Format(header, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();
            // The workbook comes from the grid view passed to the command, so the sheet holds the
            // rows the grid has loaded.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so the download service reads the workbook from
            // its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file extension is the first one the XLSX provider reports as supported.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();

            // The document service saves the stream and returns a local path. A blank path means
            // neither the success message nor the file is shown.
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response,
             new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }

        #endregion


        #region Message Tokens

        /// <summary>
        /// The method to refresh the list.
        /// </summary>
        /// <param name="obj">The Dtoclass</param>
        private void RefreshList(FixedAssetHeaderMain obj)
        {
            // This is a full Refresh, so it also clears the search criteria and lookup selections.
            // RefreshListOnDeletion keeps them by calling Search instead.
            Refresh(Parameter);
        }





        #endregion Message Tokens

        #region DesignTimeAll
        /// <summary>
        /// The method for creating the data.
        /// </summary>
        private void GetUnrecordedAssetList()
        {
            // Used only at design time, to give the designer sample rows.
            UnrecordedAssetList.Clear();
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel
            {
                VoucherId = "170318GL",
                Supplier = "SeaTec UK Ltd",
                AccountId = "1100601",
                Text = "IML - HP Pro Bk-P.Jones",
                Currency = "UDS",
                Amount = 785.99m,
                BaseAmount = 642,
                Status = 30,
                PostDate = DateTime.Now.AddDays(-120),
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel
            {
                VoucherId = "161515GL",
                Supplier = "SeaTec UK Ltd",
                AccountId = "1100601",
                Text = "IML DIRECT - HP Care Pack AF",
                Currency = "UDS",
                Amount = 103.56m,
                BaseAmount = 75,
                Status = 30,
                PostDate = DateTime.Now.AddDays(-420),
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel
            {
                VoucherId = "154211GL",
                Supplier = "UMC International",
                AccountId = "1100601",
                Text = "SCMN - IMLDIRECT.COM",
                Currency = "UDS",
                Amount = 67.6m,
                BaseAmount = 77,
                Status = 30,
                PostDate = DateTime.Now,
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel
            {
                VoucherId = "154651GL",
                Supplier = "Viplex",
                AccountId = "1100601",
                Text = "Laptop and HP Care book",
                Currency = "UDS",
                Amount = 1067.6m,
                BaseAmount = 677,
                Status = 30,
                PostDate = DateTime.Now.AddDays(20),
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.OrderBy(x => x.Supplier).ThenBy(x => x.VoucherId);
        }

        #endregion DesignTimeAll

        #region Private Properties


        /// <summary>
        /// The method to get the account.
        /// </summary>
        private void EntityAccountLookupSelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // A null selection clears both AccountId and AccountDescription through the
            // null-conditional reads.
            if (SearchRequest != null)
            {
                this.SearchRequest.AccountId = selectedItem?.AccountId;
                this.SearchRequest.AccountDescription = selectedItem?.ChartDescription;
            }
        }


        /// <summary>
        /// The method that raises the Command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Only commands that have already been created are notified. A command created later
            // evaluates its guard on first use anyway.
            if (_addToRegisterCommand != null)
            {
                _addToRegisterCommand.RaiseCanExecuteChanged();
            }
            if (_removeFromFixedAssetCommand != null)
            {
                _removeFromFixedAssetCommand.RaiseCanExecuteChanged();
            }
            if (_linkToFixedAssetCommand != null)
            {
                _linkToFixedAssetCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// The method to Initialise the context menu.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>();
            // All three entries depend on edit permission, so a read-only user gets an empty menu.
            if (IsEditable)
            {
                contextMenu.Add(new MenuItem { Label = "Add To Register", Command = AddToRegisterCommand, Icon = new ResourceIcon("PlusGeometry") });
                contextMenu.Add(new MenuItem { Label = "Exclude From Fixed Asset", Command = RemoveFromFixedAssetCommand, Icon = new ResourceIcon("RemoveGeometry") });
                contextMenu.Add(new MenuItem { Label = "Link To Asset", Command = LinkToFixedAssetCommand, Icon = new ResourceIcon("MapGeometry") });
            }
            return contextMenu;
        }

        /// <summary>
        /// The method for checking the guard conditions for adding to register.
        /// </summary>
        /// <returns>The flag determining whether adding to register can execute.</returns>
        private bool CanAddToRegister()
        {
            // For example, a row with post date set, Amount 785.99 and BaseAmount 642 passes when
            // the company is active and the user can edit. A row with Amount -10 fails here but
            // can pass CanLinkToFixedAsset. A zero amount qualifies only here.
            return _isCoyActive && IsEditable && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null && UnrecordedAssetList.SelectedItem.PostDate.HasValue && UnrecordedAssetList.SelectedItem.Amount >= 0 && UnrecordedAssetList.SelectedItem.BaseAmount >= 0;
        }

        /// <summary>
        /// The method for opening add to register view.
        /// </summary>
        private void AddToRegister()
        {
            if (Parameter != null && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null)
            {
                // The target view reads these exact key spellings. IsForLedger is always true
                // here, and IsVessel is worked out from Parameter.VesselId rather than from
                // _isVessel.
                var parm = new Dictionary<string, object> { { "CoyId", Parameter.AccountingCompanyId }, { "ChdId", Parameter.ChartHeaderId }, { "BaseCurrencyId", Parameter.BaseCurrency }, { "IsForLedger", true }, { "GltId", UnrecordedAssetList.SelectedItem.GltId }, { "AccontId", UnrecordedAssetList.SelectedItem.AccountId }, {"IsForGRNIVoucher", this._isForGRNIVoucher },{"IsVessel", !string.IsNullOrWhiteSpace(Parameter.VesselId) }};
                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddToRegisterView(NavigationContext, parm);
            }
        }

        /// <summary>
        /// Opens the assets excluded from the register; the list is read again when one is taken back.
        /// </summary>
        private void ViewExcludedAsset()
        {
            if (Parameter != null)
            {
                // The RefreshList action lets the excluded asset dialog reload this tab with the
                // current Parameter once an item is restored.
                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "CoyId", Parameter.AccountingCompanyId },
                    { "ChdId", Parameter.ChartHeaderId },
                    { "BaseCurrencyId", Parameter.BaseCurrency },
                    { "IsForLedger", true },
                    { "IsForGRNIVoucher", this._isForGRNIVoucher },
                    { "RefreshList", (Action)(() => Refresh(Parameter)) },
                    { "CompanyName", Parameter.AccountingCompanyName },
                    { "IsCoyActive", _isCoyActive },
                    { "IsVessel", !string.IsNullOrWhiteSpace(Parameter.VesselId) }
                };
                // The dialog is opened through the service locator's navigation service, not
                // through the VMService navigation used elsewhere.
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<INavigationService>().NavigateDialog("AccountMaintenance", "ExcludedAssetView", NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Method for Searching the data.
        /// </summary>
        private void Search()
        {
            if (UnrecordedAssetList != null && SearchRequest != null)
            {
                // The supplier lookup feeds the request only in GRNI mode. In ledger mode,
                // SearchRequest.Supplier keeps whatever value it already holds.
                if (IsForGRNIVoucher)
                {
                    if (SupplierLookupSelectedItem != null && SupplierLookupSelectedItem.Entity != null)
                    {
                        SearchRequest.Supplier = SupplierLookupSelectedItem.Entity.CompanyId;
                    }
                    else
                    {
                        SearchRequest.Supplier = null;
                    }
                }
                // The request entity is copied into the list before Refresh, so the reload uses
                // the criteria as they stand now.
                UnrecordedAssetList.SearchRequest = SearchRequest.Entity;
                UnrecordedAssetList.Refresh();
            }
        }

        /// <summary>
        /// The method for clearing the Search.
        /// </summary>
        private void ClearSearch()
        {
            // The lookup selections are cleaned up and cleared so that Search no longer picks them
            // up.
            if(EntityAccountLookup != null && EntityAccountLookup.SelectedItem != null)
            {
                EntityAccountLookup.SelectedItem.Cleanup();
                EntityAccountLookup.SelectedItem = null;
            }
            if(SupplierLookupSelectedItem != null)
            {
                SupplierLookupSelectedItem.Cleanup();
                SupplierLookupSelectedItem = null;
            }
            if (SearchRequest != null)
            {
                // Fields are reset to empty strings, not null, before the list reloads with the
                // blank criteria.
                SearchRequest.AccountId = string.Empty;
                SearchRequest.VoucherId = string.Empty;
                SearchRequest.AccountDescription = string.Empty;
                SearchRequest.Text = string.Empty;
                SearchRequest.Supplier = string.Empty;
                SearchRequest.GltId = string.Empty;
                // When SearchRequest is null, nothing is cleared in the list and no reload takes
                // place.
                if (UnrecordedAssetList != null)
                {
                    UnrecordedAssetList.SearchRequest = SearchRequest.Entity;
                    UnrecordedAssetList.Refresh();
                }
            }
        }


        /// <summary>
        /// The method for checking the guard conditions for removing from fixed asset.
        /// </summary>
        /// <returns>The flag determining whether removing from fixed asset can execute.</returns>
        private bool CanRemoveFromFixedAsset()
        {
            // Unlike CanAddToRegister, this guard ignores the amounts and only needs a post date,
            // an active company and edit permission.
            return _isCoyActive && IsEditable && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null && UnrecordedAssetList.SelectedItem.PostDate.HasValue;
        }

        /// <summary>
        /// The method for removing the account from fixed asset.
        /// </summary>
        private void RemoveFromFixedAsset()
        {
            // Only an explicit true from the dialog proceeds. The selected row's GL id is read
            // after confirmation, so it reflects the selection at that moment.
            VMService.DialogService.Confirm("Are you sure you want to remove selected item?", async confirm =>
            {
                if (confirm == true)
                {
                    await RemoveFromFixedAssetAsync(UnrecordedAssetList.SelectedItem.GltId, GetCurrentCancellationToken());
                }
            });
        }

        /// <summary>
        /// The method to remove from the Fixed Asset.
        /// </summary>
        /// <param name="gltId">The GL Id.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task RemoveFromFixedAssetAsync(string gltId, CancellationToken token)
        {
            bool result = false;
            AddIsBusy();
            try
            {
                // Only the general ledger id is sent and the invoice detail id is null, so the
                // service excludes this ledger line.
                result = await VMService.DataService.AccountsServiceCoreAPI.ExcludeFromFixedAsset(new ExcludeFromFixedAssetRequest
                {
                    InvoiceDetailId = null,
                    GeneralledgerId = gltId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // result stays false on cancellation as well as on a false reply from the service, so
            // both cases show the failure message.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, IsForGRNIVoucher ? "Purchase order successfully excluded from fixed asset." : "General ledger detail successfully excluded from fixed asset.");
                // After a successful exclusion the list is rebuilt, and the excluded line no
                // longer appears.
                Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to exclude from fixed asset.");
            }
        }

        /// <summary>
        /// The method to clear the filters.
        /// </summary>
        /// <param name="dataGrid">The grid for which filters needs to be cleared.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while every column's filters are cleared, so the
                // grid refilters once instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Method to Navigate to the Order.
        /// </summary>
        private void NavigateToOrder(UnrecordedAssetsResponseViewModel selectedVoucher)
        {
            // Needs an order number on the row, a company id and purchasing rights. Ledger rows
            // without an order number are ignored.
            if (selectedVoucher != null && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId)
                && !string.IsNullOrWhiteSpace(selectedVoucher.OrderNo) && this._hasPurchasingRights)
            {
                VMService.ModuleNavigationService.Purchasing.NavigateEntityProcurementItemView(selectedVoucher.OrderNo, Parameter.AccountingCompanyId);
            }
        }

        /// <summary>
        /// The method for Setting the Supplier Lookup Selected Item.
        /// </summary>
        /// <param name="selectedItem">The Selected supplier.</param>
        private void SupplierLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // The selection is only stored here. It takes effect at the next Search, and only in
            // GRNI mode.
            SupplierLookupSelectedItem = selectedItem;
        }


        /// <summary>
        /// Method to link an invoice to fixed asset.
        /// </summary>
        private void LinkToFixedAsset()
        {
            // The whole selected row goes to the link view under the key "Invoice Details". This
            // relies on CanLinkToFixedAsset having ensured a selection and a negative amount.
            var parm = new Dictionary<string, object>{ {"CoyId", Parameter.AccountingCompanyId }, { "Invoice Details", this.UnrecordedAssetList.SelectedItem }, { "IsVessel", _isVessel } };
            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkToFixedAsset(NavigationContext, parm);
        }

        /// <summary>
        /// The flag determining whether user can link invoice to fixed asset.
        /// </summary>
        /// <returns>The flag determining whethe 'LinkToFixedAsset' can be executed.</returns>
        private bool CanLinkToFixedAsset()
        {
            // This is the only row guard that does not test IsEditable. Its menu entry exists only
            // when IsEditable was true when the menu was built.
            return _isCoyActive && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null && UnrecordedAssetList.SelectedItem.Amount < 0;
        }

        /// <summary>
        /// The Method refreshing the unrecorded asset list on the deletion of the credit linked invoice from the fixed asset.
        /// </summary>
        /// <param name="isCreditLinked">Whether invoice is asset linked or not.</param>
        private void RefreshListOnDeletion(bool isCreditLinked)
        {
            // Only a true payload triggers a reload. It goes through Search, so the current
            // criteria and supplier selection are applied again.
            if (isCreditLinked)
            {
                Search();
            }
        }


        /// <summary>
        /// The method for getting the parameters to be passed to the lookup to get the supplier data.
        /// </summary>
        /// <param name="isVessel">The flag determining whether the header is vessel or company.</param>
        /// <returns>The lookup parameters to be passed to the supplier lookup.</returns>
        public CompanyLookupParameters GetSupplierLookupParameter(bool isVessel)
        {
            CompanyLookupParameters companyLookupParams;
            // A company header searches Own companies. A vessel header searches suppliers and
            // agents with IsAgent set. Both variants show credit and keep only activated
            // accounting companies.
            if (!isVessel)
            {
                companyLookupParams = new CompanyLookupParameters();
                companyLookupParams.CompanyTypes = new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Own
                };
                companyLookupParams.ShowCredit = true;
                companyLookupParams.FetchOnlyActivatedAccountingCompanies = true;
            }
            else
            {
                companyLookupParams = new CompanyLookupParameters();
                companyLookupParams.CompanyTypes = new List<CompanyTypeEnum>
                {
                    CompanyTypeEnum.Supplier,
                    CompanyTypeEnum.Agent,
                };
                companyLookupParams.ShowCredit = true;
                companyLookupParams.FetchOnlyActivatedAccountingCompanies = true;
                companyLookupParams.IsAgent = true;
            }
            return companyLookupParams;
        }

        #endregion Private Properties

        #region Cleanup
        /// <summary>
        /// Messenger registrations are removed first so that no broadcast can refresh a
        /// half-released instance. Then the command fields are nulled and each child view model is
        /// cleaned up before base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<FixedAssetHeaderMain>(this, "FixedAssetSaveSuccessfulToken", RefreshList);
            Messenger.Default.Unregister<bool>(this, "FixedAssetCreditLinkedDeleteToken", RefreshListOnDeletion);
            _clearSearchCommand = null;
            _searchCommand = null;
            _addToRegisterCommand = null;
            _exportCommand = null;
            _removeFromFixedAssetCommand = null;
            _viewExcludedAssetCommand = null;
            _searchRequest = null;
            _downloadInvoiceDocumentCommand = null;
            _getVoucherDocumentsCommand = null;
            _clearFilterCommand = null;
            _navigateToLedgerCommand = null;
            _navigateToOrderCommand = null;
            _linkToFixedAssetCommand = null;
            if (UnrecordedAssetList != null)
            {
                // The selection callback is detached before the list is cleaned up, so
                // RaiseCommandChanges is not invoked during teardown.
                UnrecordedAssetList.OnSelectedItemChanged = null;
                UnrecordedAssetList.Cleanup();
                UnrecordedAssetList = null;
            }
            if (SearchRequest != null)
            {
                SearchRequest.Cleanup();
                SearchRequest = null;
            }
            if (_entityAccountLookup != null)
            {
                _entityAccountLookup.Cleanup();
                _entityAccountLookup = null;
            }
            // The cached menu is emptied and dropped, so a later read of ContextMenu would build
            // it again from IsEditable.
            if(_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_voucherDocumentList != null)
            {
                _voucherDocumentList.Cleanup();
                _voucherDocumentList = null;
            }
            if (_supplierLookup != null)
            {
                _supplierLookup.Cleanup();
                _supplierLookup = null;
            }
            if (_supplierLookupSelectedItem != null)
            {
                _supplierLookupSelectedItem.Cleanup();
                _supplierLookupSelectedItem = null;
            }
            // The base cleanup runs last, after every member of this class has been released.
            base.Cleanup();
        }
        #endregion Cleanup
    }
}
