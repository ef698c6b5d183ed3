/*
 * Shows a company's invoice lines that are not yet recorded as fixed assets, and lets the user
 * search, export, open invoices and their documents, and act on one selected line. Each Refresh
 * with a company wrapper builds a new paged list, clears the search criteria and creates an
 * account lookup limited to that company's chart. Search criteria go from SearchRequest and the
 * supplier lookup into the list's request, and then the list reloads. The list calls
 * RaiseCommandChanges on selection, so the three context menu commands check their rules again;
 * these rules depend on _isCoyActive, IsEditable and the selected line's amount and post date. The
 * constructor's two messenger registrations reload the list after a fixed asset save or a
 * credit-linked deletion, and Cleanup unregisters both and releases every child view model.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using DefaultNavigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public partial class UnrecordedAssetsTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Set only in Refresh, from the wrapper's IsInactive flag. It stays false until a non-null
        /// parameter arrives, and while false all three row commands are disabled.
        /// </summary>
        private bool _isCoyActive;
        /// <summary>
        /// Built once in the constructor. Its selection callback stores the picked supplier in
        /// SupplierLookupSelectedItem.
        /// </summary>
        private CompanyLookupControlViewModel _supplierLookup;
        /// <summary>
        /// Kept until Search copies its company name into the request. ClearSearch cleans it up and
        /// drops it.
        /// </summary>
        private BaseScrollItem<CompanySearchResponse> _supplierLookupSelectedItem;
        /// <summary>
        /// Recreated on every Refresh that gets a non-null parameter, with a filter tied to that
        /// company's chart header.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _entityAccountLookup;
        /// <summary>
        /// Replaced by a new instance on every Refresh; the old one is reset first.
        /// </summary>
        private UnrecordedAssetsScrollCollectionViewModel _unrecordedAssetList;
        private UnrecordedAssetsRequestViewModel _searchRequest;
        /// <summary>
        /// Built on the first read of ContextMenu and then cached, so the menu reflects IsEditable
        /// as it was at that first read.
        /// </summary>
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Read from a module security key in the constructor. Vessel tabs and entity tabs read
        /// different keys.
        /// </summary>
        private bool _isEditable;
        /// <summary>
        /// Chooses the security key, the supplier company types, the invoice dialog, the export
        /// header text and a flag passed to the list and to the views opened from here.
        /// </summary>
        private bool _isVessel;

        /// <summary>
        /// Each command field is created on the first read of its property and set to null in
        /// Cleanup. RaiseCommandChanges skips any command that has not been created yet.
        /// </summary>
        private RelayCommand _addToRegisterCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand _searchCommand;
        private RelayCommand _clearSearchCommand;
        private RelayCommand _removeFromFixedAssetCommand;
        private RelayCommand _linkToFixedAssetCommand;
        private RelayCommand _viewExcludedAssetCommand;
        private RelayCommand<UnrecordedAssetsResponseViewModel> _downloadInvoiceDocumentCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<UnrecordedAssetsResponseViewModel> _navigateToInvoiceDetailsCommand;

        #endregion Fields

        #region Properties

        public CompanyLookupControlViewModel SupplierLookup
        {
            get => _supplierLookup;
            set => Set(() => SupplierLookup, ref _supplierLookup, value);
        }

        public BaseScrollItem<CompanySearchResponse> SupplierLookupSelectedItem
        {
            get => _supplierLookupSelectedItem;
            set => Set(() => SupplierLookupSelectedItem, ref _supplierLookupSelectedItem, value);
        }

        public ChartDetailAccountLookupControlViewModel EntityAccountLookup
        {
            get => _entityAccountLookup;
            set => Set(() => EntityAccountLookup, ref _entityAccountLookup, value);
        }

        public UnrecordedAssetsScrollCollectionViewModel UnrecordedAssetList
        {
            get => _unrecordedAssetList;
            set => Set(() => UnrecordedAssetList, ref _unrecordedAssetList, value);
        }

        public UnrecordedAssetsRequestViewModel SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }

        public List<MenuItem> ContextMenu => _contextMenu ?? (_contextMenu = InitialiseContextMenu());

        public bool IsEditable
        {
            get => _isEditable;
            set => Set(() => IsEditable, ref _isEditable, value);
        }

        /// <summary>
        /// Its availability comes from CanAddToRegister and is checked again whenever the list
        /// reports a selection change.
        /// </summary>
        public RelayCommand AddToRegisterCommand
        {
            get => _addToRegisterCommand ?? (_addToRegisterCommand = new RelayCommand(AddToRegister, CanAddToRegister));
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
        }

        public RelayCommand SearchCommand
        {
            get => _searchCommand ?? (_searchCommand = new RelayCommand(Search));
        }

        public RelayCommand ClearSearchCommand
        {
            get => _clearSearchCommand ?? (_clearSearchCommand = new RelayCommand(ClearSearch));
        }

        public RelayCommand RemoveFromFixedAssetCommand
        {
            get => _removeFromFixedAssetCommand ?? (_removeFromFixedAssetCommand = new RelayCommand(RemoveFromFixedAsset, CanRemoveFromFixedAsset));
        }

        public RelayCommand LinkToFixedAssetCommand
        {
            get => _linkToFixedAssetCommand ?? (_linkToFixedAssetCommand = new RelayCommand(LinkToFixedAsset, CanLinkToFixedAsset));
        }

        public RelayCommand ViewExcludedAssetCommand
        {
            get => _viewExcludedAssetCommand ?? (_viewExcludedAssetCommand = new RelayCommand(ViewExcludedAsset));
        }

        public RelayCommand<UnrecordedAssetsResponseViewModel> DownloadInvoiceDocumentCommand
        {
            get => _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(DownloadInvoiceDocument));
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get => _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
        }

        public RelayCommand<UnrecordedAssetsResponseViewModel> NavigateToInvoiceDetailsCommand
        {
            get => _navigateToInvoiceDetailsCommand ?? (_navigateToInvoiceDetailsCommand = new RelayCommand<UnrecordedAssetsResponseViewModel>(NavigateToInvoiceDetail));
        }

        #endregion Properties
        #region Constructor
        public UnrecordedAssetsTabViewModel(INavigationContext context, bool isVessel)
            : base(context, "UNRECORDED ASSETS INVOICE", false, false)
        {
            _isVessel = isVessel;
            // Any FixedAssetHeaderMain sent on this token rebuilds the whole list through
            // Refresh(Parameter). The message content is ignored.
            Messenger.Default.Register<FixedAssetHeaderMain>(this, "FixedAssetSaveSuccessfulToken", RefreshList);

            if (_isVessel)
            {
                // Vessel mode and entity mode take their edit permission from separate
                // AccountMaintenance security keys.
                IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AEDEF1C3-A420-4338-A18F-C683A2715A95").Permission;
            }
            else
            {
                IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "632B6D98-A669-44AB-A0FC-C2B79B3AA42A").Permission;
            }
            
            // Wraps an empty request. Its Entity is what the list receives on Search and on
            // ClearSearch.
            SearchRequest = new UnrecordedAssetsRequestViewModel(new UnrecordedAssetsRequest(), NavigationContext);

            // In entity mode the supplier lookup offers Entity companies; in vessel mode it offers
            // ShipOwner and Vessel companies. See GetSupplierLookupParameter.
            SupplierLookup = new CompanyLookupControlViewModel(NavigationContext, GetSupplierLookupParameter(isVessel), SupplierLookupSelectedItemChanged);

            // The bool payload decides whether anything reloads; RefreshListOnDeletion acts only
            // on true.
            Messenger.Default.Register<bool>(this, "FixedAssetCreditLinkedDeleteToken", RefreshListOnDeletion);
        }

        /// <summary>
        /// Parameterless constructor used by the designer. _isVessel keeps its default of false, so
        /// the entity security key is read.
        /// </summary>
        public UnrecordedAssetsTabViewModel() : base(DefaultNavigationContext.DesignContext(), "UNRECORDED ASSETS INVOICE")
        {
            IsEditable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "632B6D98-A669-44AB-A0FC-C2B79B3AA42A").Permission;
            if (IsInDesignMode)
            {
                // In design mode the list gets no selection callback and is filled with fixed
                // sample rows.
                UnrecordedAssetList = new UnrecordedAssetsScrollCollectionViewModel(DefaultNavigationContext.DesignContext(), null, false, _isVessel);
                GetUnrecordedAssetList();
            }
        }

        #endregion Constructor
        #region Methods

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Refresh always builds a new list instead of reloading the current one, so the
            // selection and the loaded pages held by the old object are dropped.
            if (UnrecordedAssetList != null)
            {
                // The old instance is reset while still referenced, then set to null through the
                // property setter before the new list is assigned.
                UnrecordedAssetList.Reset();
                UnrecordedAssetList = null;
            }

            // RaiseCommandChanges is the list's callback, so command availability follows the
            // grid's selection. The vessel flag is passed through.
            UnrecordedAssetList = new UnrecordedAssetsScrollCollectionViewModel(NavigationContext, RaiseCommandChanges, false, _isVessel);

            if (parameter != null)
            {
                // The company counts as active exactly when IsInactive is false; this flag gates
                // all three row commands.
                _isCoyActive = parameter.IsInactive == false;
                UnrecordedAssetList.AccountingCompanyId = parameter.AccountingCompanyId;
                UnrecordedAssetList.ChartHeaderId = parameter.ChartHeaderId;

                // The list gets a blank request first. ClearSearch then empties the criteria and
                // starts the first load.
                UnrecordedAssetList.SearchRequest = new UnrecordedAssetsRequest();
                ClearSearch();

                // ClearSearch has already run at this point, so the lookup selection it cleared
                // belonged to the previous lookup instance, not this one.
                EntityAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, EntityAccountLookupSelectedItemChanged, "EntityAccountLookup");
                // Limits the account lookup to active Total-type accounts of the chart header,
                // with IsZPDiscarded false.
                EntityAccountLookup.Filter = new ChartAccountDetailRequest()
                {
                    ChartHeaderId = Parameter.ChartHeaderId,
                    ChdPosting = AccountType.Total.GetKeyValue(),
                    FetchOnlyActiveAccounts = true,
                    IsZPDiscarded = false
                };
            }
            base.Refresh(parameter);
        }

        private void DownloadInvoiceDocument(UnrecordedAssetsResponseViewModel selectedDocument)
        {
            // Starts the download without awaiting it, so the command returns at once. The
            // returned task is only held in a local variable.
            Task downloadTask = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(UnrecordedAssetsResponseViewModel selectedDocument)
        {
            // Needs a selected row with an entity, plus either a document id on the entity or a
            // DocumentEttId. Otherwise the method does nothing and shows no message.
            if (selectedDocument != null
                && selectedDocument.Entity != null
                && (!string.IsNullOrEmpty(selectedDocument.Entity.DocumentId) || !string.IsNullOrEmpty(selectedDocument.DocumentEttId)))
            {
                AddIsBusy();
                // Any earlier cancellation token is released before a new one is created, so a new
                // download replaces the token of the one before.
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                string path = null;

                try
                {
                    DownloadInvoiceDocumentRequest downloadVoucherRequest = new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.DocumentEttId,
                        CoyId = selectedDocument.Entity.CoyId,
                        InhVoucher = selectedDocument.Entity.VoucherId
                    };

                    // The request carries the document ett id, the row's company id and its
                    // voucher id. The service returns a local file path.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(downloadVoucherRequest, null, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                // A cancelled download leaves path null, so no file is opened. A non-empty path is
                // opened by Process.Start with the system's default handler.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    Process.Start(path);
                }

                RemoveIsBusy();
            }
        }

        private void NavigateToInvoiceDetail(UnrecordedAssetsResponseViewModel selectedInvoiceVoucher)
        {
            // Requires a row voucher id and a tab accounting company id. Vessel mode opens the
            // invoice dialog with the row's own company id; entity mode opens the entity invoice
            // dialog with the tab's accounting company id.
            if (selectedInvoiceVoucher != null && selectedInvoiceVoucher.Entity != null && Parameter != null && !string.IsNullOrEmpty(Parameter.AccountingCompanyId) && !string.IsNullOrEmpty(selectedInvoiceVoucher.VoucherId))
            {
                if (_isVessel)
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, selectedInvoiceVoucher.Entity.CoyId, selectedInvoiceVoucher.VoucherId, null, false);
                else
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedInvoiceVoucher.VoucherId, null);
            }
        }

        private async void Export(VGridView gridView)
        {
            // Exports only when the list is idle and is either empty or has all pages loaded,
            // because the workbook is built from the grid. In any other state the user is warned
            // instead.
            if (UnrecordedAssetList != null && !UnrecordedAssetList.IsBusy && (!UnrecordedAssetList.Any() || UnrecordedAssetList.IsAllPagesLoaded))
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = "Unrecorded Assets - ";
            // The same header text is used as the sheet header and as the file name. Vessel mode
            // appends AccountingCompanyDisplay, and entity mode appends CoyAndCoyNameDisplay.
            if (Parameter != null) header += _isVessel ? Parameter.AccountingCompanyDisplay : Parameter.CoyAndCoyNameDisplay;

            string fileName = string.Format(header, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // The workbook is written as xlsx into a memory stream.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinding to position zero is needed because the export leaves the stream at its
            // end, and the download service would otherwise read nothing.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The downloaded file's name is the file name plus the provider's first supported
            // extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // The busy indicator covers only the download processing, not the workbook creation
            // above.
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // The success message and the file opening happen only when a path comes back.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                Process.Start(path);
            }
        }

        private void RefreshList(FixedAssetHeaderMain obj)
        {
            // The saved header passed in the message is not used; the tab reloads with its current
            // Parameter.
            Refresh(Parameter);
        }

        /// <summary>
        /// Design-time sample rows only. The constructor calls this only when IsInDesignMode is
        /// true.
        /// </summary>
        private void GetUnrecordedAssetList()
        {
            UnrecordedAssetList.Clear();
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel()
            {
                VoucherId = "170318GL",
                Supplier = "SeaTec UK Ltd",
                AccountId = "1100601",
                Text = "IML - HP Pro Bk-A.Sample",
                Currency = "UDS",
                Amount = 785.99m,
                BaseAmount = 642m,
                Status = 30,
                PostDate = DateTime.Now.AddDays(-120),
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel()
            {
                VoucherId = "161515GL",
                Supplier = "SeaTec UK Ltd",
                AccountId = "1100601",
                Text = "IML DIRECT - HP Care Pack AF",
                Currency = "UDS",
                Amount = 103.56m,
                BaseAmount = 75m,
                Status = 30,
                PostDate = DateTime.Now.AddDays(-420),
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel()
            {
                VoucherId = "154211GL",
                Supplier = "UMC International",
                AccountId = "1100601",
                Text = "SCMN - IMLDIRECT.COM",
                Currency = "UDS",
                Amount = 67.6m,
                BaseAmount = 77m,
                Status = 30,
                PostDate = DateTime.Now,
                AccountDescription = "IT Hardware Additions"
            });
            UnrecordedAssetList.Add(new UnrecordedAssetsResponseViewModel()
            {
                VoucherId = "154651GL",
                Supplier = "Viplex",
                AccountId = "1100601",
                Text = "Laptop and HP Care book",
                Currency = "UDS",
                Amount = 1067.6m,
                BaseAmount = 677m,
                Status = 30,
                PostDate = DateTime.Now.AddDays(20),
                AccountDescription = "IT Hardware Additions"
            });

            UnrecordedAssetList.OrderBy(x => x.Supplier).ThenBy(x => x.VoucherId);
        }

        private void EntityAccountLookupSelectedItemChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // When the lookup is cleared, selectedItem is null, so both AccountId and
            // AccountDescription become null.
            if (SearchRequest != null)
            {
                SearchRequest.AccountId = selectedItem?.AccountId;
                SearchRequest.AccountDescription = selectedItem?.ChartDescription;
            }
        }

        private void RaiseCommandChanges()
        {
            // The null checks are needed because each command exists only after its property has
            // been read at least once.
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

        #region Context Menu V

        /// <summary>
        /// Returns an empty list when IsEditable is false. Because ContextMenu caches the result,
        /// the menu is not rebuilt if permission changes later.
        /// </summary>
        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItems = new List<MenuItem>();

            if (IsEditable)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Add To Register",
                    Command = AddToRegisterCommand,
                    Icon = new ResourceIcon("PlusGeometry")
                });
                menuItems.Add(new MenuItem()
                {
                    Label = "Exclude From Fixed Asset",
                    Command = RemoveFromFixedAssetCommand,
                    Icon = new ResourceIcon("RemoveGeometry")
                });
                menuItems.Add(new MenuItem()
                {
                    Label = "Link To Asset",
                    Command = LinkToFixedAssetCommand,
                    Icon = new ResourceIcon("MapGeometry")
                });
            };
            return menuItems;
        }

        /// <summary>
        /// Adding applies only to non-negative lines. It needs an active company, edit permission,
        /// and a selected row with Amount &gt;= 0, BaseAmount &gt;= 0 and a post date. For example,
        /// a row with Amount -50 disables Add and instead enables Link, whose rule requires Amount
        /// &lt; 0.
        /// </summary>
        private bool CanAddToRegister() => _isCoyActive && IsEditable && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null && UnrecordedAssetList.SelectedItem.Amount >= 0 && UnrecordedAssetList.SelectedItem.PostDate.HasValue &&
                    UnrecordedAssetList.SelectedItem.BaseAmount >= 0;

        private void AddToRegister()
        {
            if (Parameter != null && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null)
            {
                // The selected row's IndId goes under the ChartHeaderId key, while the company's
                // chart header id goes under ChdId. IsForLedger is false for this tab.
                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "CoyId", Parameter.AccountingCompanyId },
                    { "ChdId", Parameter.ChartHeaderId },
                    { "ChartHeaderId", UnrecordedAssetList.SelectedItem.IndId },
                    { "BaseCurrencyId", Parameter.BaseCurrency },
                    { "IsForLedger", false },
                    { "AccontId", UnrecordedAssetList.SelectedItem.AccountId},
                    { "IsVessel", _isVessel }
                };

                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddToRegisterView(NavigationContext, parameter);
            }
        }

        #endregion Context Menu ^

        #region Search V

        private void Search()
        {
            // The supplier filter uses the picked company's name, or null when no supplier is
            // picked. The list then takes the wrapper's Entity and reloads.
            if (UnrecordedAssetList != null && SearchRequest != null)
            {
                if (SupplierLookupSelectedItem != null && SupplierLookupSelectedItem.Entity != null)
                {
                    SearchRequest.Supplier = SupplierLookupSelectedItem.Entity.CompanyName;
                }
                else
                {
                    SearchRequest.Supplier = null;
                }

                UnrecordedAssetList.SearchRequest = SearchRequest.Entity;
                UnrecordedAssetList.Refresh();
            }
        }

        private void ClearSearch()
        {
            // Lookup selections are cleaned up before their references are dropped.
            if (SupplierLookupSelectedItem != null)
            {
                SupplierLookupSelectedItem.Cleanup();
                SupplierLookupSelectedItem = null;
            }

            if (EntityAccountLookup != null && EntityAccountLookup.SelectedItem != null)
            {
                EntityAccountLookup.SelectedItem.Cleanup();
                EntityAccountLookup.SelectedItem = null;
            }

            // Criteria are reset to empty strings, not null, and the list reloads only if it
            // exists.
            if (SearchRequest != null)
            {
                SearchRequest.AccountId = string.Empty;
                SearchRequest.VoucherId = string.Empty;
                SearchRequest.AccountDescription = string.Empty;
                SearchRequest.Text = string.Empty;
                SearchRequest.Supplier = string.Empty;

                if (UnrecordedAssetList != null)
                {
                    UnrecordedAssetList.SearchRequest = SearchRequest.Entity;
                    UnrecordedAssetList.Refresh();
                }
            }
        }

        private void SupplierLookupSelectedItemChanged(BaseScrollItem<CompanySearchResponse> selectedItem)
        {
            // Only stores the pick; the list is filtered by it when Search next runs.
            SupplierLookupSelectedItem = selectedItem;
        }

        #endregion Search ^

        #region Specialised Commands V

        /// <summary>
        /// Excluding needs only an active company, edit permission and a selected row with a post
        /// date. The sign of the amount does not matter.
        /// </summary>
        private bool CanRemoveFromFixedAsset() => _isCoyActive && IsEditable && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null && UnrecordedAssetList.SelectedItem.PostDate.HasValue;

        private void RemoveFromFixedAsset()
        {
            // The dialog result is nullable, and only an explicit true goes on. The selected row
            // is read when the user confirms, not when the command was invoked.
            VMService.DialogService.Confirm("Are you sure you want to remove selected item?", async (confirm) =>
            {
                if (confirm.HasValue && confirm.Value)
                {
                    // Uses the current cancellation token from GetCurrentCancellationToken; no new
                    // token is created here.
                    await RemoveFromFixedAssetAsync(UnrecordedAssetList.SelectedItem.IndId, GetCurrentCancellationToken());
                }
            });
        }

        /// <summary>
        /// A cancelled call leaves result false, so the same error alert is shown as for a failed
        /// call.
        /// </summary>
        private async Task RemoveFromFixedAssetAsync(string invoiceDetId, CancellationToken token)
        {
            bool result = false;

            AddIsBusy();

            try
            {
                // Only the invoice detail id is sent; GeneralledgerId is left null.
                ExcludeFromFixedAssetRequest requestModel = new ExcludeFromFixedAssetRequest
                {
                    InvoiceDetailId = invoiceDetId,
                    GeneralledgerId = null
                };

                result = await VMService.DataService.AccountsServiceCoreAPI.ExcludeFromFixedAsset(requestModel, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Invoice detail successfully excluded from fixed asset.");
                // On success the whole tab is rebuilt through Refresh, which also clears the
                // search criteria.
                Refresh(Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to exclude from fixed asset.");
            }
        }

        private void LinkToFixedAsset()
        {
            // Passes the selected row object itself, not its id, to the link view under the
            // "Invoice Details" key.
            Dictionary<string, object> parameter = new Dictionary<string, object>
            {
                { "CoyId", Parameter.AccountingCompanyId },
                { "Invoice Details", UnrecordedAssetList.SelectedItem},
                { "IsVessel", _isVessel}
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateLinkToFixedAsset(NavigationContext, parameter);
        }

        /// <summary>
        /// Opens the assets excluded from the register; the list is read again when one is taken back.
        /// </summary>
        private void ViewExcludedAsset()
        {
            if (Parameter != null)
            {
                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "CoyId", Parameter.AccountingCompanyId },
                    { "ChdId", Parameter.ChartHeaderId },
                    { "BaseCurrencyId", Parameter.BaseCurrency },
                    { "IsForLedger", false },
                    { "RefreshList", (Action)(() => Refresh(Parameter)) },
                    { "CompanyName", Parameter.AccountingCompanyName },
                    { "IsCoyActive", _isCoyActive },
                    { "IsVessel", _isVessel }
                };
                // Resolved through the service locator rather than VMService. Besides the reload
                // action, the dialog receives the company name, the active flag and the vessel
                // flag.
                Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<INavigationService>().NavigateDialog("AccountMaintenance", "ExcludedAssetView", NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Linking applies only to negative amounts. It needs an active company and a selected row
        /// with Amount &lt; 0, and unlike Add and Exclude it does not check IsEditable. Its menu
        /// item, however, is built only when IsEditable is true.
        /// </summary>
        private bool CanLinkToFixedAsset() => _isCoyActive && UnrecordedAssetList != null && UnrecordedAssetList.SelectedItem != null && UnrecordedAssetList.SelectedItem.Amount < 0;

        #endregion Specialised Commands ^

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended around the loop so the grid applies the cleared
                // filters once, not once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var gridViewColumn in dataGrid.Columns)
                {
                    gridViewColumn.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private void RefreshListOnDeletion(bool isCreditLinked)
        {
            // A false payload is ignored. A true payload runs Search again with the current
            // criteria instead of rebuilding the tab.
            if (isCreditLinked)
            {
                Search();
            }
        }

        private static CompanyLookupParameters GetSupplierLookupParameter(bool isVessel)
        {
            // Both branches ask for companies with a credit view and only activated accounting
            // companies; they differ only in the company types.
            if(!isVessel) return new CompanyLookupParameters() { CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.Entity }, ShowCredit = true, FetchOnlyActivatedAccountingCompanies = true };
            else return new CompanyLookupParameters() { CompanyTypes = new List<CompanyTypeEnum>() { CompanyTypeEnum.ShipOwner, CompanyTypeEnum.Vessel }, ShowCredit = true, FetchOnlyActivatedAccountingCompanies = true };
        }

        public override void Cleanup()
        {
            // Unregisters with the same tokens and handlers used in the constructor, so neither
            // message reaches this instance after cleanup.
            Messenger.Default.Unregister<FixedAssetHeaderMain>(this, "FixedAssetSaveSuccessfulToken", RefreshList);
            Messenger.Default.Unregister<bool>(this, "FixedAssetCreditLinkedDeleteToken", RefreshListOnDeletion);

            // Nulling the command fields means any later read of a command property would create a
            // new command.
            _clearSearchCommand = null;
            _searchCommand = null;
            _addToRegisterCommand = null;
            _exportCommand = null;

            _removeFromFixedAssetCommand = null;
            _linkToFixedAssetCommand = null;
            _viewExcludedAssetCommand = null;

            _downloadInvoiceDocumentCommand = null;
            _clearFilterCommand = null;
            _navigateToInvoiceDetailsCommand = null;

            if (UnrecordedAssetList != null)
            {
                // The list's selection callback is detached before its Cleanup, so it cannot call
                // back into this view model during teardown.
                UnrecordedAssetList.OnSelectedItemChanged = null;
                UnrecordedAssetList.Cleanup();
                UnrecordedAssetList = null;
            }

            if (SearchRequest != null)
            {
                SearchRequest.Cleanup();
                SearchRequest = null;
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

            if (_entityAccountLookup != null)
            {
                _entityAccountLookup.Cleanup();
                _entityAccountLookup = null;
            }

            // The cached menu is emptied and dropped along with the commands it referenced.
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            base.Cleanup();
        }

        #endregion Methods
    }
}
