/*
 * Drives a screen that lists an accounting company's future invoices: it loads the company header,
 * hosts the invoice list and exports the grid to an Excel workbook. Refresh reads the company id,
 * voucher and mode from a dictionary, fetches either an entity company preview or an accounts
 * payable company preview, and derives the header display values from it. It then builds and
 * refreshes a PaymentCollectionViewModel for status PaidCreditApprovalRequested, whose selection
 * callback re-evaluates the view, bank detail and export commands. A string message on the default
 * messenger triggers the same Refresh after a post elsewhere, reusing the stored company id.
 * Export keeps the grid in a field, switches the thread culture to the grid's language, writes
 * title, header and data rows, hands the stream to the document service and then restores the
 * culture.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Document;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Globalization;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Collections;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Windows.Media;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using System.Threading;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class PrePaymentInvoicesNavigationViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Set when the Account additional column is toggled; Refresh passes its value into each
        /// new invoice list it builds.
        /// </summary>
        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        private AccountingCompanyPreview _baseParameterForEntity;
        private AccountsPayableAccountingCompanyPreview _baseParameter;
        private PaymentCollectionViewModel _invoiceList;

        private List<MenuItem> _invoiceContextMenu;
        private string _exportFileName;
        private KPI _accountingCompanyManagement;
        private string _accountingCompanyTitle;
        private string _accountingCompanyDisplay;
        private string _statusId, _statusDescription;
        public string _coyAndCoyNameDisplay;
        /// <summary>
        /// Chooses the company service, the header fields and the invoice dialog. It comes from the
        /// Refresh dictionary and carries over to later refreshes that pass no dictionary.
        /// </summary>
        private bool _isCalledFromEntity;
        private string _functionalCurrency;

        /// <summary>
        /// Company id kept between refreshes; while it is empty, Refresh loads nothing and builds
        /// no invoice list.
        /// </summary>
        private string _coyId;
        /// <summary>
        /// Copied from CoyAndCoyNameDisplay or AccountingCompanyDisplay after a load, and used in
        /// the title of the exported sheet.
        /// </summary>
        private string _coyIdShortName;

        /// <summary>
        /// Holds the culture that SetCulture replaced during an export; null means RestoreCulture
        /// has nothing to put back.
        /// </summary>
        private CultureInfo _cultureToRestore;

        #endregion Fields


        #region Properties

        public bool IsAccountVisible
        {
            get => _isAccountVisible; set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }

        public bool IsEnteredByVisible
        {
            get => _isEnteredByVisible; set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        public AccountingCompanyPreview BaseParameterForEntity
        {
            get => _baseParameterForEntity; set
            {
                Set(() => BaseParameterForEntity, ref _baseParameterForEntity, value);
            }
        }

        public AccountsPayableAccountingCompanyPreview BaseParameter
        {
            get => _baseParameter;
            set
            {
                Set(() => BaseParameter, ref _baseParameter, value);
            }
        }

        public PaymentCollectionViewModel InvoiceList
        {
            get => _invoiceList;
            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        public List<MenuItem> InvoiceContextMenu
        {
            get => _invoiceContextMenu;
            set => Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
        }

        public string ExportFileName
        {
            get => _exportFileName;
            set => Set(() => ExportFileName, ref _exportFileName, value);
        }
        public KPI AccountingCompanyManagement
        {
            get => _accountingCompanyManagement;
            set => Set(() => AccountingCompanyManagement, ref _accountingCompanyManagement, value);
        }
        public string AccountingCompanyTitle
        {
            get => _accountingCompanyTitle;
            set => Set(() => AccountingCompanyTitle, ref _accountingCompanyTitle, value);
        }
        public string AccountingCompanyDisplay
        {
            get => _accountingCompanyDisplay;
            set => Set(() => AccountingCompanyDisplay, ref _accountingCompanyDisplay, value);
        }

        public string StatusId
        {
            get => _statusId;
            set => Set(() => StatusId, ref _statusId, value);
        }

        public string StatusDescription
        {
            get => _statusDescription;
            set => Set(() => StatusDescription, ref _statusDescription, value);
        }

        public string CoyAndCoyNameDisplay
        {
            get => _coyAndCoyNameDisplay;
            set => Set(() => CoyAndCoyNameDisplay, ref _coyAndCoyNameDisplay, value);
        }

        public bool IsCalledFromEntity
        {
            get => _isCalledFromEntity;
            set => Set(() => IsCalledFromEntity, ref _isCalledFromEntity, value);
        }

        public string FunctionalCurrency
        {
            get => _functionalCurrency;
            set => Set(() => FunctionalCurrency, ref _functionalCurrency, value);
        }


        #region Columns


        /// <summary>
        /// Holds one wrapper per AccountsPayableListAdditionalColumnsEnum value, built in
        /// Initialise. SetSelectedColumnsNumber keeps its SelectedItemCount in step with the ticked
        /// wrappers.
        /// </summary>
        SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get => _additionalColumnsWrapper;
            set => Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
        }

        #endregion
        #endregion

        #region Commands

        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        /// <summary>
        /// Each command is created on first read. Cleanup nulls the backing fields, so a later read
        /// builds a fresh command.
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand => _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));

        private RelayCommand _displayInvoiceDetailCommand;
        /// <summary>
        /// CanExecute needs at least one selected invoice; RaiseCommandChanges re-queries it when
        /// the selection changes.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand => _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));

        private RelayCommand _displayBankDetailCommand;
        /// <summary>
        /// Enabled only when exactly one invoice is selected.
        /// </summary>
        public RelayCommand DisplayBankDetailCommand => _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Close));

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand => _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand => _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// The view passes its grid as the command parameter, because the export reads columns and
        /// items from the control rather than from InvoiceList.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportFutureInvoiceList));

        #endregion

        public PrePaymentInvoicesNavigationViewModel() : base("Future Invoices", "Future Invoices", new Common.Model.Icons.ResourceIcon("AccountsPayableGeometry"))
        {
            // In design mode empty objects are created so the designer has something to bind.
            if (IsInDesignMode)
            {
                BaseParameter = new AccountsPayableAccountingCompanyPreview();
                InvoiceList = new PaymentCollectionViewModel();
            }

            // Receives every string sent on the default messenger. RefreshAfterPost filters for
            // the one message it handles, and Cleanup removes this registration.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<string>(this, RefreshAfterPost);
        }

        /// <summary>
        /// _dataGrid holds the grid of the current export for the culture and workbook steps.
        /// _selectedVoucher comes from the Refresh dictionary and is passed to each new invoice
        /// list.
        /// </summary>
        private VGridView _dataGrid = null;
        private string _selectedVoucher = null;

        protected override void Initialise()
        {
            // Starts with every additional column unticked, so the Account and EnteredBy columns
            // stay hidden until the user ticks them.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());
        }

        protected async override void Refresh(object parameter)
        {
            // Drops the old list first, so no invoices from the earlier company stay on screen
            // while the new one loads.
            Reset();

            // The menu is rebuilt on each refresh. Binding it to the command properties creates
            // those commands, so RaiseCommandChanges finds them non-null afterwards.
            InvoiceContextMenu = new List<MenuItem>()
            {
                new MenuItem(){Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry"},
                new MenuItem(){Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry"}
            };

            // Only a dictionary updates voucher, company and mode. It must hold the keys Voucher,
            // CoyId and IsCalledFromEntity with string, string and bool values, or the indexer or
            // cast throws. Any other parameter, such as the preview RefreshAfterPost passes, keeps
            // the previous values.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object>)
                {
                    var inputParameter = parameter as Dictionary<string, object>;

                    if (inputParameter != null)
                    {
                        _selectedVoucher = (string)inputParameter["Voucher"];
                        _coyId = (string)inputParameter["CoyId"];
                        IsCalledFromEntity = (bool)inputParameter[nameof(IsCalledFromEntity)];
                    }
                }
            }

            if (!string.IsNullOrEmpty(_coyId))
            {
                // Cancels the token of any earlier load before starting this one, so only the
                // newest refresh runs under a live token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // In entity mode the functional currency comes from BaseCurrency. In accounts
                    // payable mode it comes from FunctionalCurrency on that preview type.
                    if (IsCalledFromEntity)
                    {
                        BaseParameterForEntity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                        {
                            AccountingCompanyId = _coyId,
                            IsCalledFromAP = true
                        }, cancelToken);
                        FunctionalCurrency = BaseParameterForEntity.BaseCurrency;
                    }
                    else
                    {

                        BaseParameter = await VMService.DataService.AccountsServiceCoreAPI.GetAccountsPayableAccCompany(new GetAccountsPayableAccCompanyRequest() { AccountingCompanyId = _coyId }, cancelToken);
                        FunctionalCurrency = BaseParameter.FunctionalCurrency;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // A cancelled load is swallowed here, and the preview properties keep whatever
                    // they held before.
                    RemoveIsBusy();
                }

                // Header values are derived only for a loaded preview. If the first load is
                // cancelled, the header stays empty.
                if (BaseParameter != null)
                {
                    UpdateValues();
                }

                if (BaseParameterForEntity != null)
                {
                    UpdateValuesEntity();
                }

                // For company C01 this gives C01_Future Invoices_ followed by today's short date
                // in the current culture.
                ExportFileName = string.Format(_coyId + "_" + "Future Invoices_" + DateTime.Now.ToShortDateString());
                // Must run after UpdateValues or UpdateValuesEntity, because it copies the display
                // text they just set.
                _coyIdShortName = IsCalledFromEntity ? CoyAndCoyNameDisplay : AccountingCompanyDisplay;
            }
            if (!string.IsNullOrEmpty(_coyId))
            {
                // OnSelectionChange is the callback through which selection changes in the list
                // re-enable this screen's commands.
                InvoiceList = new PaymentCollectionViewModel(NavigationContext, _coyId, IsAccountVisible, new Action(OnSelectionChange), InvoiceStatusCategory.PaidCreditApprovalRequested, true, _selectedVoucher, null, _isCalledFromEntity);
                InvoiceList.Refresh();
            }

            RaiseCommandChanges();

            // Hands the preview that matches the mode to the base navigation Refresh, once the
            // local state is ready.
            if (IsCalledFromEntity)
            {
                base.Refresh(BaseParameterForEntity);
            }
            else
            {
                base.Refresh(BaseParameter);
            }
        }

        /// <summary>
        /// Handles ticking or unticking an additional column. The parameter is the wrapper whose
        /// IsSelected has already changed, and any other object is ignored. The selected count is
        /// recounted over all wrappers instead of incremented, so repeated events cannot skew it.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper val = null;
            if (item != null)
            {
                val = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && val != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                // Toggling Account rebuilds the invoice list with a true account argument and
                // reloads it through Search. EnteredBy only flips a visibility flag the view binds
                // to.
                if (val.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = val.IsSelected;
                    InvoiceList = new PaymentCollectionViewModel(NavigationContext, _coyId, true, RaiseCommandChanges, InvoiceStatusCategory.PaidCreditApprovalRequested, true, _selectedVoucher, null, _isCalledFromEntity);
                    Search();
                }
                else if (val.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = val.IsSelected;
                }

                // After a column toggle the export name uses the Select For Payment prefix, not
                // the one Refresh sets.
                ExportFileName = string.Format(_coyId + "_" + "Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Wraps the list reload in the busy indicator and then re-queries the commands, because
        /// the reload can change which items are selected.
        /// </summary>
        private void Search()
        {
            AddIsBusy();
            InvoiceList.Refresh();
            RemoveIsBusy();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reacts only to the exact text Refresh Pre Payment After Post, and only once a preview
        /// has been loaded. The preview goes to Refresh as a non-dictionary parameter, so the
        /// stored company id, voucher and mode are reused.
        /// </summary>
        private void RefreshAfterPost(string obj)
        {
            if ((BaseParameter != null || BaseParameterForEntity != null) && obj == "Refresh Pre Payment After Post")
            {
                if (IsCalledFromEntity)
                {
                    Refresh(BaseParameterForEntity);
                }
                else
                {
                    Refresh(BaseParameter);
                }
            }
        }

        /// <summary>
        /// Clears only the invoice list; the previews and header values stay until the next load
        /// replaces them.
        /// </summary>
        private void Reset()
        {
            InvoiceList = null;
        }

        /// <summary>
        /// Maps the company status key to a KPI icon: New gives Minus, Setup gives Attention, Live
        /// gives Plus and any other key gives ChevronLeft.
        /// </summary>
        private void UpdateValuesEntity()
        {
            AccountingCompanyManagement = BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.New) ? KPI.Minus :
                                       BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Setup) ? KPI.Attention :
                                       BaseParameterForEntity.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Live) ? KPI.Plus : KPI.ChevronLeft;
            if (BaseParameterForEntity.IsInactive)
            {
                StatusId = "I";
                StatusDescription = "InActive";
            }
            else
            {
                StatusId = "A";
                StatusDescription = "Active";
            }
            // For id C01 and name " Alpha " the display is "C01 - Alpha"; an empty or null name
            // shows only the id.
            if (!String.IsNullOrEmpty(BaseParameterForEntity.AccountingCompanyName))
            {
                CoyAndCoyNameDisplay = string.Format("{0} - {1}", BaseParameterForEntity.AccountingCompanyId, BaseParameterForEntity.AccountingCompanyName.Trim());
            }
            else
            {
                CoyAndCoyNameDisplay = BaseParameterForEntity.AccountingCompanyId;
            }
        }
        private void UpdateValues()
        {
            // Uses the same KPI mapping as UpdateValuesEntity, applied to the accounts payable
            // preview.
            AccountingCompanyManagement = BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.New) ? KPI.Minus : 
                                              BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Setup) ? KPI.Attention : 
                                              BaseParameter.AccountingCompanyStatusId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Live) ? KPI.Plus : KPI.ChevronLeft;
            // A multi vessel company shows "Multi vessel", otherwise the vessel name. For id C01
            // and vessel Alpha the display is "C01 - Alpha", while a null id or an empty title
            // falls back to the bare id.
            AccountingCompanyTitle = BaseParameter.IsMultiVesselCompany ? "Multi vessel" : BaseParameter.VesselName;
            AccountingCompanyDisplay = BaseParameter.AccountingCompanyId != null && !string.IsNullOrEmpty(AccountingCompanyTitle) ? string.Format("{0} - {1}", BaseParameter.AccountingCompanyId, AccountingCompanyTitle) : BaseParameter.AccountingCompanyId;
            // The status key is turned into an AccountingCompanyDisplayStatus member name, parsed,
            // and replaced by that member's description. An empty key gives an empty string.
            StatusId = !string.IsNullOrEmpty(BaseParameter.AccountingCompanyStatusId) ? EnumsHelper.GetDescription((AccountingCompanyDisplayStatus)Enum.Parse(typeof(AccountingCompanyDisplayStatus), EnumsHelper.GetEnumItemFromKeyValue(typeof(AccountingCompanyDisplayStatus), BaseParameter.AccountingCompanyStatusId))) : "";
        }

        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // Starts the download without awaiting it, so the command handler returns at once
            // while the busy indicator shows progress.
            _ = GetInvoiceDocument(selectedDocument);
        }
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // Does nothing when no row or no entity is given.
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();
                string path = string.Empty;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // The document is requested by entity id, company and voucher number. A blank
                    // returned path means nothing is opened.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                // Also reached after a swallowed cancellation, so the busy count added above is
                // released in that case too.
                RemoveIsBusy();
            }

        }

        /// <summary>
        /// Callback given to the invoice list, so its selection changes re-evaluate the commands
        /// here.
        /// </summary>
        public void OnSelectionChange()
        {
            RaiseCommandChanges();
        }

        private void NavigateVessel()
        {
            // Only the accounts payable preview carries a vessel id, so in entity mode or before a
            // load this does nothing.
            if (BaseParameter != null && BaseParameter.VesselId != null)
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(BaseParameter.VesselId, false, false);
            }
        }
        /// <summary>
        /// Raises only commands that already exist, so it never forces a command into being. The
        /// menu property is raised again so bound menu items re-query their commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            if (_displayBankDetailCommand != null)
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            if (_exportCommand != null)
                _exportCommand.RaiseCanExecuteChanged();
            if (_invoiceContextMenu != null)
                RaisePropertyChanged(() => InvoiceContextMenu);
            if (_navigateVesselCommand != null)
                _navigateVesselCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        private bool CanShowInvoiceDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any();
        }
        private void ShowInvoiceDetail()
        {
            // Opens the first selected invoice. Entity mode uses the entity invoice dialog;
            // otherwise the invoice dialog also receives the permission looked up from the
            // AccountsPayable security key.
            var invoice = InvoiceList.SelectedItems.FirstOrDefault().Entity;
            if (invoice != null)
            {
                if (IsCalledFromEntity)
                {
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, _coyId, invoice.VoucherNumber, invoice.InvoiceHeaderId);
                }
                else
                {
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, _coyId, invoice.VoucherNumber, invoice.InvoiceHeaderId,
                    VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission, false, null, false);
                }
            }
        }

        public bool CanShowBankDetail()
        {
            // Zero or several selected invoices disable the command.
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }
        public void ShowBankDetail()
        {
            // Relies on CanShowBankDetail having enabled the command, so exactly one selected
            // invoice is present.
            var invoice = InvoiceList.SelectedItems.FirstOrDefault().Entity;
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, invoice.SupplierId, invoice.SupplierName);
        }
        /// <summary>
        /// A command handler, so it is async void. The grid is stored in _dataGrid for SetCulture
        /// and CreateWorkbook.
        /// </summary>
        private async void ExportFutureInvoiceList(VGridView grid)
        {

            _dataGrid = grid;

            await ExportExportFutureInvoiceListAsync();
        }

        private async Task ExportExportFutureInvoiceListAsync()
        {
            string fileName = string.Empty;

            // The culture is switched before the name and workbook are built, so the file name's
            // short date and the cell text follow the grid's language. RestoreCulture runs after
            // the download returns.
            SetCulture();
            // Hour, minute and second are not zero-padded: at 14:05:09 the name ends in "14-5-9",
            // before the extension is added.
            fileName = String.Format("FutureInvoice_{0}_{1} {2}-{3}-{4}", _coyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            var workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after the export wrote to it, so the download service reads the
            // workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the name plus the provider's first supported extension, which for
            // the XLSX provider is .xlsx.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();

            // An empty path means nothing was saved, so no alert is shown and nothing is opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                Process.Start(path);
            }
        }

        private void SetCulture()
        {
            // Acts only when the grid respects its localization language and that language's
            // specific culture differs by name, ignoring case, from the thread culture. Otherwise
            // _cultureToRestore stays null.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }
        private void RestoreCulture()
        {
            // Puts back the saved culture once and clears the field, so a second call does
            // nothing.
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }
        /// <summary>
        /// Builds one sheet. Rows 0 and 1 hold the merged title and row 2 the column headers when
        /// the grid shows them. Items then start at row 3, or at row 2 when there is no header.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            var worksheet = workbook.Worksheets.Add();

            // Undo history is turned off, so the many cell writes below are not recorded.
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, sorted by DisplayIndex so the sheet columns follow
            // the on-screen order. This one list indexes widths, formats, headers and data alike.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            int dataRowsStartRowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                dataRowsStartRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, dataRowsStartRowIndex, 0, grid.Items, columns);
            return workbook;
        }
        /// <summary>
        /// Every exported column gets Arial, wrapping and 8 pt, which PointToPixelConverter turns
        /// into about 10.67 px. Columns hidden in the grid are hidden in the sheet. Left and Right
        /// alignment carry over, and any other alignment becomes Center.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily _customfont = new ThemableFontFamily(new FontFamily("Arial"));

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                worksheet.Columns[columnIndex].SetFontFamily(_customfont);
                worksheet.Columns[columnIndex].SetIsWrapped(true);
                worksheet.Columns[columnIndex].SetFontSize(PointToPixelConverter(8));

                worksheet.Columns[columnIndex].SetHidden(!columns[columnIndex].IsVisible);
                var alignment = columns[columnIndex].TextAlignment;
                if (alignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }
        /// <summary>
        /// Headers go into row 2 from column 0, the row CreateWorkbook leaves free below the two
        /// title rows. A TextBlock header gives its Text and any other non-null header its
        /// ToString. A null header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;

            // 60 pt converts to 80 px.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            // The style is registered on the workbook and then filled in by SpreadsheetHelper.
            // Cells refer to it by the name GridHeaderRowStyle.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
            {
                if (columns[columnIndex].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + columnIndex].SetValue((columns[columnIndex].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[columnIndex].Header != null)
                        worksheet.Cells[2, startColumnIndex + columnIndex].SetValue(columns[columnIndex].Header.ToString());
                }
                worksheet.Cells[2, startColumnIndex + columnIndex].SetStyleName("GridHeaderRowStyle");
            }
        }
        /// <summary>
        /// Also writes the report title, whose merge spans the final column count.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // The title spans rows 0 and 1 across every exported column. Only the top-left cell of
            // the merge gets the value and formatting.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            // With a header display of "C01 - Alpha" the title reads "FUTURE INVOICES - C01 -
            // Alpha".
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("FUTURE INVOICES - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            IFill patternFillReport = new PatternFill(PatternType.None, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(patternFillReport);

            // Three extra passes make the row heights cover the title and header rows too: row 2
            // gets 30 pt (40 px) and every other row 20 pt (about 26.67 px). For 5 items with
            // headers, rows 0 to 7 are sized and the items land in rows 3 to 7. Passes at or past
            // the item count only set heights.
            for (int itemIndex = 0; itemIndex < items.Count + 3; itemIndex++)
            {
                if (itemIndex == 2)
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                else
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));

                if (itemIndex >= items.Count)
                    continue;

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    // Values come from each column's binding, so a cell holds the bound value, not
                    // the grid's formatted display text.
                    object value = columns[columnIndex].GetValueForItem(items[itemIndex]);

                    if (value != null && value is DateTime)
                    {
                        // Dates are written as text in the current culture's short date form, with
                        // the time dropped.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        // Decimals are rounded to 2 places with Decimal.Round's banker's rounding,
                        // so 1234.565 becomes 1234.56.
                        value = System.Decimal.Round((decimal)value, 2);
                    }

                    // The +2 skips the two title rows, and startRowIndex adds one more row when
                    // there is a header.
                    int rowIndex = startRowIndex + itemIndex + 2;
                    int colIndex = startColumnIndex + columnIndex;

                    if (value != null && value is decimal)
                    {
                        double test = 0;
                        // The decimal goes to its string form and back to a double. Both
                        // conversions use the current thread culture, which SetCulture may have
                        // switched, so they agree. The cell then stores a number shown with the
                        // #,##0.00 format.
                        test = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, colIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, colIndex].SetValue(test);
                    }
                    else
                    {
                        // Every other value is written as text, and a null value writes null to
                        // the cell.
                        worksheet.Cells[rowIndex, colIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    // Applies the style AddDataRows registered above to each data cell.
                    worksheet.Cells[rowIndex, colIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 dpi, where one pixel is 0.75 pt: 20 pt becomes about
        /// 26.67 px and 60 pt becomes 80 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75d;
        }

        /// <summary>
        /// Releases the commands so their properties would build new ones, and cleans and drops the
        /// invoice list and the column wrappers. It also drops the previews and the export grid,
        /// and unregisters from the messenger so posts elsewhere no longer call Refresh.
        /// </summary>
        public override void Cleanup()
        {
            _additionalColumnCheckUncheckedCommand = null;

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            _navigateVesselCommand = null;
            _displayInvoiceDetailCommand = null;
            _displayBankDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _exportCommand = null;

            _cancelCommand = null;

            if (_invoiceList != null)
            {
                 _invoiceList.CleanupItems();
                 _invoiceList.Cleanup();
                 _invoiceList = null;
            }

            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            if (_baseParameter != null)
            {
                _baseParameter = null;
            }

            if(_baseParameterForEntity != null)
            {
                BaseParameterForEntity = null;
            }

            _dataGrid = null;
            _cultureToRestore = null;
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<string>(this, RefreshAfterPost);

            base.Cleanup();
        }
    }
}
