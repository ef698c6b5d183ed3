/*
 * Drives one tab of the accounts payable select-for-payment screen. Refresh resets the invoice
 * collection when the company changes, sets the permission-gated menu items and visibility flags,
 * then either opens the supplier picker or calls Search. Commands pass the selected invoices to
 * the payment, hold, memo, bank, detail and match-payments dialogs, and RaiseCommandChanges
 * re-evaluates those commands and the selected total. Two Excel imports read the first worksheet
 * with Spire.Xls and select matching grid rows. One posts BSP reference/amount pairs to the API;
 * the other checks headers against a generated template and writes a Yes/No matched report.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
#endregion

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment
{
    /// <summary>
    /// Tab view model whose Parameter is the selected accounting company wrapper. The constructor
    /// used picks the tab's flavour: non-auto-settled, auto-settled (intercompany) or probable
    /// matches. Many branches below depend on IsInterCompany and IsProbableMatch.
    /// </summary>
    public class SelectionForPaymentTypeTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Company id seen by the last Refresh. Reset compares it with the incoming id to decide
        /// whether the tab is now showing a different company.
        /// </summary>
        private string _previousCoyId;

        /// <summary>
        /// Supplier ids received through supplier selection. They filter the invoice load in Search
        /// and limit BSP matching. BSP import cannot run while this list is null or empty.
        /// </summary>
        List<string> _companyIds;

        /// <summary>
        /// True when the next Refresh counts as a first load for the company. For supplier-group
        /// tabs that means opening the supplier picker instead of searching.
        /// </summary>
        bool _isInitialLoad = true;

        /// <summary>
        /// Grid passed to the BSP import command. It is kept so the asynchronous import can later
        /// clear and set the grid's selection.
        /// </summary>
        VGridView _bspDataGrid = null;

        /// <summary>
        /// Path chosen in the BSP file dialog. ReadBspDataFromExcel reads it and ExecuteBspImport
        /// clears it.
        /// </summary>
        string _bspImportFileName;

        /// <summary>
        /// Sum of FunctionalAmount over the selected invoices. RaiseCommandChanges recomputes it,
        /// and it is passed on to the select-for-payment dialog.
        /// </summary>
        decimal _totalFunctionalAmount;

        /// <summary>
        /// Visibility of the Account and Entered By grid columns, toggled from the column chooser
        /// in SetSelectedColumnsNumber.
        /// </summary>
        bool _isAccountVisible;
        bool _isEnteredByVisible;

        /// <summary>
        /// One wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected when the
        /// tab is built.
        /// </summary>
        SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        SpecialisedObservableCollection<Lookup> _lineDetailsList;

        /// <summary>
        /// Set once in the constructors to the inverse of the intercompany flag. Refresh uses it to
        /// gate the payment, hold, BSP and import-payment options.
        /// </summary>
        bool _isSelectForPaymentVisible;
        /// <summary>
        /// Refresh sets these flags to false at its start and turns each one on only when its
        /// permission and company checks pass.
        /// </summary>
        bool _isBSPImportVisible;
        bool _isSelectSupplierVisible;
        bool _isSelectForPaymentControlVisible;
        bool _isSelectForPaymentOnHoldControlVisible;
        bool _isCreateMemoControlVisible;

        /// <summary>
        /// Set to null by SetSelectedColumnsNumber and by Refresh.
        /// </summary>
        public string DefaultSelectedInvoice;

        /// <summary>
        /// Held so Cleanup can call Cleanup on it and drop it.
        /// </summary>
        BankDetailDialogViewModel _bankDetailDialog;

        /// <summary>
        /// Created by DeferPayment for the payment-on-hold dialog and released in Cleanup.
        /// </summary>
        InvoiceCommentDialogViewModel _deferPayment;

        SelectForPaymentDialogViewModel _selectPaymentDialog;

        /// <summary>
        /// Backing field of InvoiceList. The BSP and import-payment matching read it directly, and
        /// Cleanup sets it to null without raising a property change.
        /// </summary>
        EntitySelectForPaymentCollection _invoiceList;

        /// <summary>
        /// Context menu for the invoice grid. It is rebuilt from scratch on each Refresh so
        /// permissions are checked again.
        /// </summary>
        List<MenuItem> _invoiceContextMenu;

        string _exportFileName;

        /// <summary>
        /// culture before changes.
        /// </summary>
        CultureInfo _cultureToRestore;

        /// <summary>
        /// Company id captured on each Refresh. It is used in the export and matched-report file
        /// names and as the messenger token in RefreshAllTabs.
        /// </summary>
        string _coy_Id;
        /// <summary>
        /// Title text in the export's first row: the company-and-name display when the company type
        /// is Company, otherwise the accounting company display.
        /// </summary>
        string _coyIdShortName;
        bool _isInterCompany;
        /// <summary>
        /// BSP import session id returned by ImportBSPPayments. The next Refresh passes it to the
        /// new invoice collection, and ExecuteBspImport clears it when a new import starts.
        /// </summary>
        string _sessionId = null;

        /// <summary>
        /// Reference/amount rows read from the BSP workbook. Search's completion callback clears
        /// this list once a load finishes with items.
        /// </summary>
        List<Data.BspImportDataFields> _dataFromExcel = null;
        /// <summary>
        /// Supplier chosen for a BSP import. When it is set, Refresh narrows the new invoice
        /// collection to its CompanyId.
        /// </summary>
        CompanySearchResponse _selectedSupplier = null;

        /// <summary>
        /// Id of the latest report request. When both PDF and Excel are printed, it ends up holding
        /// the Excel request's id.
        /// </summary>
        string _reportRequestId;

        bool _isTravelCoy;
        /// <summary>
        /// Grid used by the import-payment selection, the template download and the export.
        /// SetCulture reads this grid's language, so it must be assigned before any call that sets
        /// the culture.
        /// </summary>
        VGridView _dataGrid = null;

        bool _isBSPColumnsVisible;

        bool _isImportPaymentButtonVisible;

        bool _isProbableMatch;

        bool _isMatchPaymentsVisible;

        #endregion

        #region Public Properties

        /// <summary>
        /// Bound total of the selected invoices' functional amounts. Only RaiseCommandChanges
        /// writes it.
        /// </summary>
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

        /// <summary>
        /// Shows the Account column. The column chooser drives it through SetSelectedColumnsNumber.
        /// </summary>
        public bool IsAccountVisible
        {
            get
            {
                return _isAccountVisible;
            }
            set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }
        public bool IsEnteredByVisible
        {
            get
            {
                return _isEnteredByVisible;
            }
            set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        /// <summary>
        /// Items of the additional-columns chooser. Each check or uncheck runs
        /// AdditionalColumnCheckUncheckedCommand.
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        /// <summary>
        /// the list of line item details coming from api
        /// </summary>
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }

        /// <summary>
        /// Fixed at construction and true for non-intercompany tabs. Refresh uses it to decide
        /// whether payment, hold, BSP and import-payment actions can appear.
        /// </summary>
        public bool IsSelectForPaymentVisible
        {
            get { return _isSelectForPaymentVisible; }
            set { Set(() => IsSelectForPaymentVisible, ref _isSelectForPaymentVisible, value); }
        }
        public bool IsBSPImportVisible
        {
            get { return _isBSPImportVisible; }
            set { Set(() => IsBSPImportVisible, ref _isBSPImportVisible, value); }
        }
        public bool IsSelectSupplierVisible
        {
            get { return _isSelectSupplierVisible; }
            set { Set(() => IsSelectSupplierVisible, ref _isSelectSupplierVisible, value); }
        }
        public bool IsSelectForPaymentControlVisible
        {
            get { return _isSelectForPaymentControlVisible; }
            set { Set(() => IsSelectForPaymentControlVisible, ref _isSelectForPaymentControlVisible, value); }
        }
        public bool IsSelectForPaymentOnHoldControlVisible
        {
            get { return _isSelectForPaymentOnHoldControlVisible; }
            set { Set(() => IsSelectForPaymentOnHoldControlVisible, ref _isSelectForPaymentOnHoldControlVisible, value); }
        }
        public bool IsCreateMemoControlVisible
        {
            get { return _isCreateMemoControlVisible; }
            set { Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value); }
        }

        /// <summary>
        /// Invoices of the current company. Each Refresh replaces it with a new collection, so
        /// bindings see a fresh instance.
        /// </summary>
        public EntitySelectForPaymentCollection InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }
        /// <summary>
        /// Suggested export name: the company id, then "_Select For Payment_", then the short date.
        /// For company C1 it starts "C1_Select For Payment_".
        /// </summary>
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }
        public bool IsInterCompany
        {
            get { return _isInterCompany; }
            set { Set(() => IsInterCompany, ref _isInterCompany, value); }
        }

        public bool IsTravelCoy
        {
            get { return _isTravelCoy; }
            set { Set(() => IsTravelCoy, ref _isTravelCoy, value); }
        }

        /// <summary>
        /// True only for non-intercompany companies of travel type, and shows the BSP columns.
        /// </summary>
        public bool IsBSPColumnsVisible
        {
            get { return _isBSPColumnsVisible; }
            set { Set(() => IsBSPColumnsVisible, ref _isBSPColumnsVisible, value); }
        }

        public bool IsImportPaymentButtonVisible
        {
            get { return _isImportPaymentButtonVisible; }
            set { Set(() => IsImportPaymentButtonVisible, ref _isImportPaymentButtonVisible, value); }
        }
        /// <summary>
        /// Set only by the probable-match constructor. It switches Refresh to the Match Payments
        /// menu and Search to grouped date filtering.
        /// </summary>
        public bool IsProbableMatch
        {
            get { return _isProbableMatch; }
            set { Set(() => IsProbableMatch, ref _isProbableMatch, value); }
        }

        public bool IsMatchPaymentsVisible
        {
            get { return _isMatchPaymentsVisible; }
            set { Set(() => IsMatchPaymentsVisible, ref _isMatchPaymentsVisible, value); }
        }

        #endregion

        #region Command Properties

        /// <summary>
        /// Each command is created lazily on the first read of its property. RaiseCommandChanges
        /// checks the backing fields for null because a command that was never bound does not exist
        /// yet.
        /// </summary>
        RelayCommand<object> _getLineDetailsCommand;
        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }


        RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                // Runs on every check or uncheck in the column chooser, with the toggled wrapper
                // as argument.
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;
        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Enabled only when exactly one invoice is selected.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                // Enabled when SelectedInvoiceCount is exactly one.
                return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        RelayCommand _deferPaymentCommand;
        public RelayCommand DeferPaymentCommand
        {
            get
            {
                // Enabled for an active company with exactly one selected invoice.
                return _deferPaymentCommand ?? (_deferPaymentCommand = new RelayCommand(DeferPayment, CanDefer));
            }
        }

        RelayCommand _selectForPaymentCommand;
        public RelayCommand SelectForPaymentCommand
        {
            get
            {
                return _selectForPaymentCommand ?? (_selectForPaymentCommand = new RelayCommand(SelectForPayment, CanSelectForPayment));
            }
        }

        RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        RelayCommand _createInvoiceMemoCommand;
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo));
            }
        }

        RelayCommand<VGridView> _bspImportCommand;
        public RelayCommand<VGridView> BspImportCommand
        {
            get
            {
                // CanExecute needs loaded invoices and a non-empty supplier id list, so supplier
                // selection must have run first.
                return _bspImportCommand ?? (_bspImportCommand = new RelayCommand<VGridView>(ExecuteBspImport, CanExecuteBspImport));
            }
        }

        RelayCommand _selectSupplierCommand;
        public RelayCommand SelectSupplierCommand
        {
            get
            {
                return _selectSupplierCommand ?? (_selectSupplierCommand = new RelayCommand(SelectSupplier, CanSelectSupplier));
            }
        }

        RelayCommand<VGridView> _importPaymentSelectionCommand;
        public RelayCommand<VGridView> ImportPaymentSelectionCommand
        {
            get
            {
                // Created without a CanExecute, so the command is always enabled.
                return _importPaymentSelectionCommand ?? (_importPaymentSelectionCommand = new RelayCommand<VGridView>(ExecuteImportPaymentSelection));
            }
        }

        RelayCommand<VGridView> _downloadImportTemplateCommand;
        public RelayCommand<VGridView> DownloadImportTemplateCommand
        {
            get
            {
                // Always enabled. The grid it receives is kept so SetCulture can read its
                // language.
                return _downloadImportTemplateCommand ?? (_downloadImportTemplateCommand = new RelayCommand<VGridView>(ExecuteDownloadImportTemplate));
            }
        }

        RelayCommand _matchPaymentsCommand;
        public RelayCommand MatchPaymentsCommand
        {
            get
            {
                // Enabled for an active company with at least two selected invoices.
                return _matchPaymentsCommand ?? (_matchPaymentsCommand = new RelayCommand(MatchPayments, CanMatchPayments));
            }
        }

        RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Enabled whenever a grid is passed as the parameter.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }


        RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // No CanExecute. The handler itself checks that loading has finished.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportSelectionForPaymentList));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Design-time constructor with a design navigation context and an empty header.
        /// </summary>
        public SelectionForPaymentTypeTabViewModel() :
            base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
        }

        /// <summary>
        /// The header reads "AUTO SETTLED" for intercompany tabs and "NON-AUTO SETTLED" otherwise.
        /// Only non-intercompany tabs subscribe to supplier-id lists sent with this tab's ID as
        /// token, and Cleanup unregisters under the same condition.
        /// </summary>
        public SelectionForPaymentTypeTabViewModel(INavigationContext context, bool isSelected, bool isInterCompany) :
            base(context, isInterCompany? "AUTO SETTLED" : "NON-AUTO SETTLED", isSelected)
        {
            IsInterCompany = isInterCompany;
            IsSelectForPaymentVisible = !isInterCompany;
            // Builds one unselected wrapper per additional-column enum value, so the chooser
            // starts with nothing checked.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());

            if (!isInterCompany)
            {
                Messenger.Default.Register<List<string>>(
                    this,
                    ID,
                    SupplierSelection);
            }
        }

        /// <summary>
        /// Probable-match tab, always headed "PROBABLE MATCHES". It does not subscribe to supplier
        /// selections. It subscribes to a bool refresh message on its ID only when isProbableMatch
        /// is true.
        /// </summary>
        public SelectionForPaymentTypeTabViewModel(INavigationContext context, bool isSelected, bool isInterCompany, bool isProbableMatch) :
            base(context, "PROBABLE MATCHES", isSelected)
        {
            IsProbableMatch = isProbableMatch;
            IsInterCompany = isInterCompany;
            IsSelectForPaymentVisible = !isInterCompany;
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());

            if (isProbableMatch)
            {
                Messenger.Default.Register<bool>(
                    this,
                    ID,
                    RefreshProbableMatch);
            }

        }

        /// <summary>
        /// Handler for the supplier-id list message. It stores the ids and reloads with them as the
        /// filter. Search expects InvoiceList to exist, which Refresh ensures whenever a company is
        /// set.
        /// </summary>
        void SupplierSelection(List<string> cmpIds)
        {
            _companyIds = cmpIds;
            Search();
        }
        private bool CanSelectSupplier()
        {
            // Enabled while no list exists or the list is idle, so the picker cannot be reopened
            // during a load.
            return InvoiceList == null || (InvoiceList != null && !InvoiceList.IsBusy);
        }

        private void SelectSupplier()
        {
            // Opens the supplier picker only when a company is selected. ParentNavigationIdKey
            // carries this tab's ID, the same token the supplier-list subscription listens on.
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {
                Dictionary<string, object> parameter =
                      new Dictionary<string, object>
                      {
                        { "AccountingCompanyId",Parameter.AccountingCompanyId},
                        { "ParentNavigationIdKey",ID}
                      };

                VMService.ModuleNavigationService.AccountsPayable.NavigateSelectSupplierForPayDialog(NavigationContext, parameter);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Command handler. The argument must be a non-blank voucher string and the company id must
        /// be known; any other input is ignored. It is declared async void to fit the command's
        /// Action signature.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            var voucherNumber = voucher as string;

            if (Parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(Parameter.Entity.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.Entity.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Reuses or creates LineDetailsList and empties it, replaces the cancellation token, then
        /// appends the API's lookups. Cancellation is swallowed, and the finally block always
        /// removes the busy marker.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }

            // The token slot is shared with the other API calls in this class, so this replaces
            // whatever token they were using.
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            List<Lookup> result = null;

            LineDetailsList.AddIsBusy();

            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }

                // A null or empty result leaves the list empty instead of failing.
                if (result != null && result.Any())
                {
                    LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Column-chooser handler. It recounts the checked columns into SelectedItemCount, then
        /// shows or hides the Account or Entered By column to match the toggled item; other columns
        /// only change the count. Arguments that are not wrappers are ignored.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper updatedColumnsWrapper = null;

            if (item != null)
            {
                updatedColumnsWrapper = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && updatedColumnsWrapper != null)
            {
                // Counts across all wrappers, not just the toggled one. With three columns
                // checked, the count is 3 after any toggle.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                if (updatedColumnsWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = updatedColumnsWrapper.IsSelected;
                }

                else if (updatedColumnsWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = updatedColumnsWrapper.IsSelected;
                }
                DefaultSelectedInvoice = null;
                // Requires Parameter to be set. For company C1 the result is "C1_Select For
                // Payment_" followed by the short date.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Opens the purchase order behind an invoice, but only when the entity has both an order
        /// number and a company id.
        /// </summary>
        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails is AvailableForPostingWrapper && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Decides whether the company changed, then empties the current list. The three-way test
        /// covers null to a value, a value to null, and two different values; two nulls or equal
        /// ids keep the load state. For example, previous "A" and current "B" mark the tab as an
        /// initial load and clear the supplier ids.
        /// </summary>
        private void Reset(string currentCoyId)
        {
            if ((_previousCoyId == null && currentCoyId != null) || (_previousCoyId != null && currentCoyId == null) || (_previousCoyId != null && currentCoyId != null && !_previousCoyId.Equals(currentCoyId)))
            {
                _isInitialLoad = true;

                if (_companyIds != null && _companyIds.Any())
                {
                    _companyIds.Clear();
                }
            }

            if (InvoiceList != null)
            {
                // Detaches the previous search's completion callback before its items are cleaned
                // up and removed.
                InvoiceList.OnRefreshComplete = null;
                InvoiceList.CleanupItems();
                InvoiceList.Clear();
            }
        }

        /// <summary>
        /// Entry point when the tab is refreshed for a company. _isInitialLoad is cleared first, so
        /// only a company change detected in Reset turns it back on.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            string currentCoyId = null;
            _isInitialLoad = false;

            if (parameter != null)
            {
                currentCoyId = parameter.AccountingCompanyId;
            }

            // Must run before _previousCoyId is overwritten further down; otherwise a change of
            // company would never be detected.
            Reset(currentCoyId);

            // Starts from an empty menu with every flag off, so each Refresh reflects the current
            // permissions.
            InvoiceContextMenu = new List<MenuItem>();
            IsCreateMemoControlVisible = false;
            IsSelectForPaymentControlVisible = false;
            IsSelectForPaymentOnHoldControlVisible = false;
            IsBSPImportVisible = false;
            IsSelectSupplierVisible = false;
            IsBSPColumnsVisible = false;
            IsImportPaymentButtonVisible = false;
            IsMatchPaymentsVisible = false;

            // Probable-match tabs get only Match Payments, gated by its own security key. The
            // bank-detail and view items are not added for them.
            if (IsProbableMatch)
            {
                if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "4CF155CB-33FD-40B8-986E-6BDFFD025944").Permission)
                {
                    IsMatchPaymentsVisible = true;
                    InvoiceContextMenu.Add(new MenuItem() { Label = "Match Payments", Command = MatchPaymentsCommand, Icon = "PaymentCardGeometry" });
                }
            }
            else
            {
                // Payment, hold and memo items need a company with a non-blank type. Bank detail
                // and view are added either way.
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
                {
                    if (IsSelectForPaymentVisible)
                    {
                        //find permissions:

                        if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "CFD3E129-0E5F-4DA1-A7B6-CC7C61A225E8").Permission)
                        {
                            IsSelectForPaymentControlVisible = true;
                            InvoiceContextMenu.Add(new MenuItem() { Label = "Select For Payment", Command = SelectForPaymentCommand, Icon = "SelectForPaymentGeometry" });
                        }

                        if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "D2404DC0-2B57-4EA5-93FB-6CAD407DE154").Permission)
                        {
                            IsSelectForPaymentOnHoldControlVisible = true;
                            InvoiceContextMenu.Add(new MenuItem() { Label = "Set Payment On Hold", Command = DeferPaymentCommand, Icon = "HoldGeometry" });
                        }
                    }

                    if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission)
                    {
                        IsCreateMemoControlVisible = true;
                        InvoiceContextMenu.Add(new MenuItem() { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
                    }

                    // BSP import needs a non-intercompany company of travel type plus its own
                    // permission.
                    IsBSPImportVisible = IsSelectForPaymentVisible && parameter.IsTravelType && VMService.ModuleService.GetSecurityKey("AccountsPayable", "1E47680C-B19A-428D-98A2-F59DEE3AC45F").Permission;

                    // Supplier selection appears for non-intercompany supplier-group companies,
                    // with no permission check.
                    IsSelectSupplierVisible = !IsInterCompany && parameter.IsAPSupplierGroup;

                    IsImportPaymentButtonVisible = IsSelectForPaymentVisible  && VMService.ModuleService.GetSecurityKey("AccountsPayable", "07FBFA69-ED97-47A3-A555-1386CD4308F2").Permission;
                }

                InvoiceContextMenu.Add(new MenuItem() { Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });
                InvoiceContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            }


            // Nothing below runs without a company. The tab then keeps its emptied list and starts
            // no search.
            if (parameter != null)
            {
                IsTravelCoy = parameter.IsTravelType;
                IsBSPColumnsVisible = !IsInterCompany && parameter.IsTravelType;

                _previousCoyId = parameter.AccountingCompanyId;

                // A new collection is built on each refresh. It carries the BSP session id from
                // the last import and the probable-match flag, and receives RaiseCommandChanges as
                // a callback.
                InvoiceList = new EntitySelectForPaymentCollection(
                      NavigationContext,
                      parameter.AccountingCompanyId,
                      RaiseCommandChanges,
                      _isInterCompany,
                      _sessionId,
                      IsProbableMatch, false, null, null);

                if (InvoiceList != null)
                {
                    // A supplier picked for BSP import narrows the load to that company. Otherwise
                    // CompanyId is cleared so invoices of all suppliers load.
                    if (_selectedSupplier != null && !string.IsNullOrWhiteSpace(_selectedSupplier.CompanyId))
                    {
                        InvoiceList.CompanyId = _selectedSupplier.CompanyId;
                    }
                    else
                    {
                        InvoiceList.CompanyId = null; // initial load all with reset.
                    }
                }

                DefaultSelectedInvoice = null;

                // For supplier-group tabs, a changed company opens the picker and loading waits
                // for the picker's supplier-id message. An unchanged company searches again with
                // the ids already held.
                if ((!IsInterCompany && parameter.IsAPSupplierGroup) && !IsProbableMatch)
                {
                    if (_isInitialLoad)
                    {
                        SelectSupplier();
                    }
                    else
                    {
                        Search();
                    }

                }
                else
                {
                    Search();
                }

                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());

                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;

                // Picks the export title text from the company type.
                _coyIdShortName = parameter.AccountingCompanyType == AccountingCompanyType.Company.GetKeyValue() ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;

                // Clears the first-load flag, so later refreshes for the same company search
                // directly.
                _isInitialLoad = false;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Checks SelectedItems.Count, while the bank-detail and memo checks use
        /// SelectedInvoiceCount.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the invoice dialog for the first selected invoice. It passes the company, voucher
        /// number and header id, with ShowVchat set to true.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any() && InvoiceList.SelectedItems.FirstOrDefault() != null)
            {
                var accountsPayableInvoice = InvoiceList.SelectedItems.FirstOrDefault().Entity;

                Dictionary<string, object> selectedItemParameters = new Dictionary<string, object>
                {
                  { "AccountingCompanyId", Parameter.AccountingCompanyId },

                  { "VoucherNo", accountsPayableInvoice.VoucherNumber },
                  { "InvoiceHeaderId", accountsPayableInvoice.InvoiceHeaderId},
                  { "ShowVchat",true},
                };

                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, selectedItemParameters);
            }
        }

        public bool CanShowBankDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedInvoiceCount == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows bank details for the first selected invoice's supplier. With nothing selected it
        /// passes a null id and a null name.
        /// </summary>
        public void ShowBankDetail()
        {
            AccountsPayableInvoice selectedInvoice = null;

            if (InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                selectedInvoice = InvoiceList.SelectedItems.FirstOrDefault().Entity;
            }

            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, selectedInvoice != null ? selectedInvoice.SupplierId : null, selectedInvoice != null ? selectedInvoice.SupplierName : null);
        }



        /// <summary>
        /// A memo needs an active company and exactly one selected invoice.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return Parameter != null
                && !Parameter.IsCoyInactive
                && InvoiceList != null
                && InvoiceList.SelectedInvoiceCount == 1
                && InvoiceList.SelectedItems != null
                && InvoiceList.SelectedItems.FirstOrDefault() != null;
        }

        /// <summary>
        /// Builds a minimal InvoiceHeader (company, voucher, header id) from the single selected
        /// invoice for the memo dialog.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedInvoiceCount == 1 && InvoiceList.SelectedItems.FirstOrDefault() != null)
            {
                var vchatSelected = new InvoiceHeader
                {
                    AccountingCompanyID = Parameter.AccountingCompanyId,
                    VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId
                };

                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, vchatSelected);
            }
        }
        

        /// <summary>
        /// BSP import worker, started without awaiting from OnFileSelection. It loads the first
        /// worksheet, collects reference/amount pairs on a worker thread, and posts them through
        /// SaveBSPImport. If a session id exists, it then tags and selects the matching invoices. A
        /// missing file or a load error shows an alert and leaves _dataFromExcel null, so nothing
        /// is posted.
        /// </summary>
        private async Task ReadBspDataFromExcel()
        {
            if (!string.IsNullOrWhiteSpace(_bspImportFileName))
            {
                Spire.Xls.Worksheet sheet = null;
                _dataFromExcel = null;
                try
                {
                    if (System.IO.File.Exists(_bspImportFileName))
                    {
                        Spire.Xls.Workbook book = new Spire.Xls.Workbook();
                        book.LoadFromFile(_bspImportFileName);
                        sheet = book.Worksheets[0];
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, System.IO.Path.GetFileName(_bspImportFileName) + " not found.");
                    }
                }
                catch (Exception ex)
                {
                    // This specific HResult gets the file-in-use message; any other load error
                    // gets the generic warning.
                    if (ex != null && ex.HResult == -2147024864)
                    {
                        VMService.DialogService.Alert("Cannot import file because it is being used by another process.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Import failed");
                    }
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (sheet != null)
                {
                    _dataFromExcel = new List<Data.BspImportDataFields>();
                    int refIndex = 20;
                    int amountIndex = 21;
                    bool validData = true;

                    AddIsBusy();
                    try
                    {
                        // Parsing runs on a worker thread that writes into _dataFromExcel
                        // directly, so nothing else should touch that list until the await
                        // completes.
                        await Task.Run(() =>
                        {
                            if (sheet.Columns != null && sheet.Columns.Any())
                            {
                                //check if data is valid
                                if (validData)
                                {
                                    // Row 1 is taken as the header row. A row is kept only when
                                    // both the reference cell (column 20) and the amount cell
                                    // (column 21) are non-blank. Convert.ToDecimal throws on
                                    // non-numeric text, and the catch below then drops every row
                                    // collected so far and warns the user.
                                    for (int row = 2; row <= sheet.Rows.Count(); row++)
                                    {
                                        if (!string.IsNullOrWhiteSpace(sheet[row, refIndex].Value) && !string.IsNullOrWhiteSpace(sheet[row, amountIndex].Value))
                                        {
                                            _dataFromExcel.Add(new Data.BspImportDataFields
                                            {
                                                ReferenceNumber = sheet[row, refIndex].Value,
                                                Amount = Convert.ToDecimal(sheet[row, amountIndex].Value)
                                            });
                                        }
                                    }
                                }
                            }
                        });
                    }
                    catch (Exception)
                    {
                        _dataFromExcel.Clear();
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Import failed");
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }

                // Posting is attempted even after a parse failure, but SaveBSPImport sends nothing
                // for a null or empty list.
                await SaveBSPImport();
                // Selection happens only when a session id is held, whether returned just now or
                // kept since the field was last cleared.
                if (!string.IsNullOrWhiteSpace(_sessionId))
                {
                    SelectInvoicesAfterBspImport(_dataFromExcel);
                }
            }
        }
        /// <summary>
        /// Maps the parsed rows to APBSPImportDetail and posts them with refetch turned off. A
        /// non-blank Result becomes the new session id; a cancelled call or a blank result leaves
        /// _sessionId unchanged.
        /// </summary>
        private async Task SaveBSPImport()
        {
            if (_dataFromExcel != null && _dataFromExcel.Any())
            {
                List<APBSPImportDetail> invoices = new List<APBSPImportDetail>();
                invoices.AddRange(_dataFromExcel.Select(x => new APBSPImportDetail
                {
                    ReferenceNumber = x.ReferenceNumber,
                    Amount = x.Amount
                }).ToList());

                if (invoices != null && invoices.Any())
                {
                    ReleaseCurrentCancelationToken();

                    CancellationToken token = CreateCurrentCancelationToken();

                    UpdateResponse<string> response = null;

                    AddIsBusy();
                    try
                    {
                        response = await VMService.DataService.AccountsServiceCoreAPI.ImportBSPPayments(new ImportBSPPaymentsRequest
                        {
                            input = invoices,
                            refetchAfterSave = false
                        }, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // eats up cancellation errors.
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (response != null && !string.IsNullOrWhiteSpace(response.Result))
                    {
                        _sessionId = response.Result;
                    }
                }
            }
        }
        /// <summary>
        /// First clears BSPRef and BSPAmount on every loaded invoice. Then, for each spreadsheet
        /// row, it stamps the first invoice of a selected supplier whose InvoiceNumber equals the
        /// reference and whose Amount is exactly equal. A row ("R1", 100.00) matches invoice "R1"
        /// for 100.00 but not one for 100.01. The grid then selects every matching invoice, not
        /// only the first per row.
        /// </summary>
        private void SelectInvoicesAfterBspImport(List<Data.BspImportDataFields> dataFromExcel)
        {
            if (_invoiceList != null && _invoiceList.Any())
            {
                _invoiceList.ToList().ForEach(x =>
                {
                    x.Entity.BSPRef = null;
                    x.Entity.BSPAmount = null;
                    x.RaiseBspProperties();
                });
            }

            // Matching needs parsed rows, loaded invoices, the captured grid and supplier ids.
            // Without them, invoices only lose their old BSP values.
            if (dataFromExcel != null && dataFromExcel.Any() && _invoiceList != null && _invoiceList.Any() && _bspDataGrid != null && _companyIds != null && _companyIds.Any())
            {
                _bspDataGrid.UnselectAll();

                foreach (var item in dataFromExcel)
                {
                    var bspInvoice = _invoiceList.Where(inv => inv.Entity != null && _companyIds.Contains(inv.Entity.SupplierId) && item.ReferenceNumber == inv.Entity.InvoiceNumber && item.Amount == inv.Entity.Amount).FirstOrDefault();
                    if (bspInvoice != null)
                    {
                        bspInvoice.Entity.BSPAmount = item.Amount;
                        bspInvoice.Entity.BSPRef = item.ReferenceNumber;

                        bspInvoice.RaiseBspProperties();
                    }
                }

                var selectForPaymentList = _invoiceList.Where(inv => inv.Entity != null && _companyIds.Contains(inv.Entity.SupplierId) && dataFromExcel.Any(x => x.ReferenceNumber == inv.Entity.InvoiceNumber && x.Amount == inv.Entity.Amount)).ToList();
                _bspDataGrid.Select(selectForPaymentList);

            }
        }

        /// <summary>
        /// Same parse as the background loop in ReadBspDataFromExcel, run synchronously on the
        /// given sheet into a new list. Convert.ToDecimal failures reach the caller.
        /// </summary>
        private List<Data.BspImportDataFields> ValidateAndGetDataFromExcel(Spire.Xls.Worksheet sheet)
        {
            List<Data.BspImportDataFields> responseList = new List<Data.BspImportDataFields>();
            int refIndex = 20;
            int amountIndex = 21;
            bool validData = true;


            if (sheet.Columns.Any())
            {
                //check if data is valid
                if (validData)
                {
                    for (int row = 2; row <= sheet.Rows.Count(); row++)
                    {
                        if (!string.IsNullOrWhiteSpace(sheet[row, refIndex].Value) && !string.IsNullOrWhiteSpace(sheet[row, amountIndex].Value))
                        {
                            responseList.Add(new Data.BspImportDataFields
                            {
                                ReferenceNumber = sheet[row, refIndex].Value,
                                Amount = Convert.ToDecimal(sheet[row, amountIndex].Value)
                            });
                        }
                    }
                }
            }

            return validData ? responseList : null;
        }
        /// <summary>
        /// File-dialog callback for the BSP path. A confirmed file with a valid extension starts
        /// the import without awaiting it. A cancelled dialog or a bad extension clears the chosen
        /// supplier.
        /// </summary>
        void OnFileSelection(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters.ValidateSelectedFileForExtension())
                {
                    _bspImportFileName = parameters.FileName;
                    var readExcel = ReadBspDataFromExcel();
                }
                else
                {
                    _selectedSupplier = null;
                    VMService.DialogService.Alert("Cannot select file. Invalid file extension.");
                }
            }
            else
            {
                _selectedSupplier = null;
            }
        }
        /// <summary>
        /// Starts a BSP import. It clears the previous file name, session id and supplier so
        /// earlier results do not carry into this run, and keeps the grid for the later selection.
        /// </summary>
        private void ExecuteBspImport(VGridView grid)
        {
            _bspImportFileName = null;
            _sessionId = null;
            _selectedSupplier = null;
            _bspDataGrid = grid;
            FileDialogParameters parameter = new FileDialogParameters(true)
            {
                Filter = "Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls |All Files|*.xlsx;*.xls;",
                Title = "Open",
                Multiselect = false
            };

            VMService.DialogService.OpenFileDialog(parameter, OnFileSelection);
        }

        /// <summary>
        /// Forwards to OnSupplierSelected. This overload takes a supplier, unlike the parameterless
        /// SelectSupplier used by the picker command.
        /// </summary>
        private void SelectSupplier(CompanySearchResponse selectedSupplier)
        {
            OnSupplierSelected(selectedSupplier);
        }

        /// <summary>
        /// Keeps a supplier with a non-blank CompanyId and opens the same file dialog as
        /// ExecuteBspImport; unlike that path, it does not clear _sessionId. Any other input clears
        /// the supplier.
        /// </summary>
        private void OnSupplierSelected(CompanySearchResponse selectedSupplier)
        {
            if (selectedSupplier != null && !string.IsNullOrWhiteSpace(selectedSupplier.CompanyId))
            {
                _selectedSupplier = selectedSupplier;

                FileDialogParameters parameter = new FileDialogParameters(true)
                {
                    Filter = "Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls |All Files|*.xlsx;*.xls;",
                    Title = "Open",
                    Multiselect = false
                };

                VMService.DialogService.OpenFileDialog(parameter, OnFileSelection);
            }
            else
            {
                _selectedSupplier = null;
            }
        }

        private bool CanExecuteBspImport(VGridView grid)
        {
            return InvoiceList != null && InvoiceList.Any() && _companyIds != null && _companyIds.Any();
        }

        /// <summary>
        /// Hold needs an active company and exactly one selected invoice that is an
        /// AvailableForPostingWrapper.
        /// </summary>
        public bool CanDefer()
        {
            if (Parameter != null
               && !Parameter.IsCoyInactive
               && InvoiceList != null
               && InvoiceList.SelectedInvoiceCount == 1
               && InvoiceList.SelectedItems != null
               && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the payment-on-hold comment dialog for the first selected invoice and hands
        /// RefreshAllTabs to the dialog as a callback.
        /// </summary>
        private void DeferPayment()
        {
            AccountsPayableInvoice vchatSelected = null;

            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                vchatSelected = InvoiceList.SelectedItems.FirstOrDefault().Entity;
            }

            _deferPayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.PaymentOnHold, Parameter.AccountingCompanyId, vchatSelected, this.RefreshAllTabs);

            VMService.DialogService.ShowInContext(
                "AccountsPayable",
                "InvoiceCommentDialogView",
                _deferPayment,
                NavigationContext);
        }

        /// <summary>
        /// Allows any number of selected invoices, but SelectForPayment itself rejects more than
        /// 7000.
        /// </summary>
        private bool CanSelectForPayment()
        {
            if (Parameter != null
                && !Parameter.IsCoyInactive
                && !string.IsNullOrEmpty(Parameter.AccountingCompanyId)
                && InvoiceList != null
                && InvoiceList.SelectedItems != null
                && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Any())
            {
                return true;
            }
            return false;
        }

        private void SelectForPayment()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                // Up to 7000 selected invoices go to the dialog together with the functional
                // currency and the total from RaiseCommandChanges. For 7001 or more, only a
                // warning appears.
                if (InvoiceList.SelectedItems.Count() <= 7000)
                {
                    VMService.ModuleNavigationService.AccountsPayable.NavigateSelectForPayment(NavigationContext, Parameter.AccountingCompanyId, InvoiceList.SelectedItems.ToList(), ConfirmPaymentPrint, Parameter.FunctionalCurrency, TotalFunctionalAmount, true);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Only 7000 invoices can be selected at one time for select for payment.");
                }
            }
        }

        /// <summary>
        /// Callback from the select-for-payment dialog. When neither format is requested, nothing
        /// is printed. PrintSelectedInvoices is async void and returns at its first await, so this
        /// busy pair closes almost at once; the print method adds its own busy marker.
        /// </summary>
        private void ConfirmPaymentPrint(bool isPdf, bool isExcel, string selectedBankAccountName, string voucherListCSV, string payType)
        {
            if (isPdf || isExcel)
            {
                AddIsBusy();
                PrintSelectedInvoices(selectedBankAccountName, voucherListCSV, payType, isPdf, isExcel);
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Fetches the PDF report definition, the Excel one, or both, fills their parameters by
        /// name and queues one report request per format. If neither definition arrives, the
        /// cannot-print message appears instead.
        /// </summary>
        private async void PrintSelectedInvoices(string selectedBankAccountName, string voucherListCSV, string payType, bool isPdf, bool isExcel)
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            ReportLight reportRequest = null;
            ReportLight reportRequestExcel = null;

            try
            {
                if (isPdf)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccPayableSelectForPayment.GetKeyValue(), token);
                }

                if (isExcel)
                {
                    reportRequestExcel = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccPayableSelecForPaymentExcel.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
                // eats up cancellation errors.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null || reportRequestExcel != null)
            {
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring and the first rule wins: company id,
                    // voucher CSV, company name under the VesselName parameter, bank account name,
                    // then pay type. Unmatched parameters keep their values.
                    foreach (var parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@accountingCompanyId"))
                        {
                            parameter.ValueToSet = new List<object>() { Parameter.AccountingCompanyId };
                        }
                        else if (parameter.ParameterName.Contains("@voucherListCSV"))
                        {
                            parameter.ValueToSet = new List<object>() { voucherListCSV };
                        }

                        else if (parameter.ParameterName.Contains("VesselName"))
                        {
                            parameter.ValueToSet = new List<object>() { Parameter.Entity.AccountingCompanyName };
                        }
                        else if (parameter.ParameterName.Contains("BankName"))
                        {
                            parameter.ValueToSet = new List<object>() { selectedBankAccountName };
                        }
                        else if (parameter.ParameterName.Contains("PayType"))
                        {
                            parameter.ValueToSet = new List<object>() { payType };
                        }

                    }

                    AddIsBusy();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // eats up cancellation errors.
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A blank id means no request was queued. Otherwise the queue is asked to open
                    // the file when it is ready.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }

                if (reportRequestExcel != null)
                {
                    reportRequestExcel.ReportFormat = ReportExportTypes.EXCEL;

                    // Same parameter filling as for the PDF report.
                    foreach (var parameter in reportRequestExcel.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@accountingCompanyId"))
                        {
                            parameter.ValueToSet = new List<object>() { Parameter.AccountingCompanyId };
                        }
                        else if (parameter.ParameterName.Contains("@voucherListCSV"))
                        {
                            parameter.ValueToSet = new List<object>() { voucherListCSV };
                        }

                        else if (parameter.ParameterName.Contains("VesselName"))
                        {
                            parameter.ValueToSet = new List<object>() { Parameter.Entity.AccountingCompanyName };
                        }
                        else if (parameter.ParameterName.Contains("BankName"))
                        {
                            parameter.ValueToSet = new List<object>() { selectedBankAccountName };
                        }
                        else if (parameter.ParameterName.Contains("PayType"))
                        {
                            parameter.ValueToSet = new List<object>() { payType };
                        }

                    }

                    AddIsBusy();
                    try
                    {
                        // When both formats are printed, this overwrites the PDF request id.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequestExcel, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // eats up cancellation errors.
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, Messages.CanNotPrintMessage);
            }
        }

        /// <summary>
        /// Starts the download without awaiting it; the local only holds the returned task.
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            var getInvoiceDocument = GetInvoiceDocument(selectedDocument);
        }
        /// <summary>
        /// Downloads the invoice document through the document API and opens the returned path
        /// through the shell. A null wrapper or entity does nothing.
        /// </summary>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {

                AddIsBusy();
                try
                {
                    string path = string.Empty;
                    ReleaseCurrentCancelationToken();

                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                    // Currently this gets thrown a lot of times when the views are changed before the async operations are completed. 
                }
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Broadcasts PaymentOnHold twice, once without a token and once with the company id as
        /// token, so receivers registered either way are notified.
        /// </summary>
        private void RefreshAllTabs()
        {
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold);
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold, _coy_Id);
        }
        /// <summary>
        /// Starts the invoice load, filtered by _companyIds, without awaiting it, and sets the
        /// completion callback. When the load completes with items, the callback clears BSP rows
        /// left from an earlier import, fills InvoiceDateToFilter and re-evaluates the commands.
        /// RaiseCommandChanges also runs immediately so the commands reflect the emptied list.
        /// </summary>
        private void Search()
        {
            var task = InvoiceList.GetInvoiceItems(_companyIds);
            InvoiceList.OnRefreshComplete = () =>
            {
                if (InvoiceList != null && InvoiceList.Any())
                {
                    #region Clear BSP data
                    if (_dataFromExcel != null && _dataFromExcel.Any())
                    {
                        _dataFromExcel.Clear();
                    }
                    #endregion

                    if (IsProbableMatch)
                    {
                        // Probable-match rows are grouped by supplier, invoice number and
                        // currency. A group with any InvoicePayment-journal rows gives all its
                        // rows the earliest InvoiceDate among those rows. With payment rows dated
                        // D1 and D2, D1 the earlier, every row in the group filters on D1. Groups
                        // without such rows keep each row's own date.
                        var groupedList = InvoiceList.GroupBy(x => new { x.Entity.SupplierId, x.Entity.InvoiceNumber, x.Entity.CurrencyId }).ToList();
                        if (groupedList != null && groupedList.Any())
                        {
                            foreach (var item in groupedList)
                            {
                                if (item.Any() && item.Any(x => x.Entity != null && x.Entity.JournalType == JournalType.InvoicePayment.GetKeyValue()))
                                {
                                    var invoiceDate = item.Where(x => x.Entity != null && x.Entity.JournalType == JournalType.InvoicePayment.GetKeyValue()).Min(y => y.Entity.InvoiceDate);
                                    foreach (var subItem in item)
                                    {
                                        subItem.InvoiceDateToFilter = invoiceDate;
                                    }
                                }
                                else if (item.Any())
                                {
                                    foreach (var subItem in item)
                                    {
                                        subItem.InvoiceDateToFilter = subItem.Entity != null ? subItem.Entity.InvoiceDate : null;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Tabs other than probable matches filter on each invoice's own date.
                        foreach (var item in InvoiceList)
                        {
                            item.InvoiceDateToFilter = item.Entity.InvoiceDate;
                        }
                    }


                }


                RaiseCommandChanges();
            };
            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-evaluates CanExecute for each command already created and recomputes the selected
        /// functional total. Two selected invoices of 150.25 and 49.75 give 200.00; no selection
        /// gives zero.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }
            if (_selectForPaymentCommand != null)
            {
                _selectForPaymentCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
            if (_deferPaymentCommand != null)
            {
                _deferPaymentCommand.RaiseCanExecuteChanged();
            }
            if (_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }
            if (_bspImportCommand != null)
            {
                _bspImportCommand.RaiseCanExecuteChanged();
            }
            if (_selectSupplierCommand != null)
            {
                _selectSupplierCommand.RaiseCanExecuteChanged();
            }

            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Any())
            {
                TotalFunctionalAmount = InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
            }

            if (_matchPaymentsCommand != null)
            {
                _matchPaymentsCommand.RaiseCanExecuteChanged();
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Posts a queue request for the report on the messenger, tagged with this navigation
        /// context's id. It asks for the file to be opened and a success message shown when the
        /// report is done.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest queueItem = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueItem, ChangeTypes.Modified, NavigationContext.ID));
        }

        /// <summary>
        /// Opens the generated file when a queue response carries the latest request id and the
        /// file exists. Other responses are ignored.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _reportRequestId)
                {
                    if (System.IO.File.Exists(reportGenerationMessage.FilePath))
                    {
                        System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    }
                }
            }
        }

        /// <summary>
        /// Starts a payment-selection import. It keeps the grid for selection and for the culture,
        /// then opens a single-file Excel dialog.
        /// </summary>
        private void ExecuteImportPaymentSelection(VGridView gridView)
        {
            _dataGrid = gridView;
            FileDialogParameters parameter = new FileDialogParameters(true)
            {
                Filter = "Excel Files (.xlsx)|*.xlsx|Excel Files (.xls)|*.xls |All Files|*.xlsx;*.xls;",
                Title = "Open",
                Multiselect = false
            };

            VMService.DialogService.OpenFileDialog(parameter, OnImportPaymentFileSelection);
        }

        /// <summary>
        /// A confirmed file with a valid extension starts the read without awaiting it. A cancelled
        /// dialog does nothing.
        /// </summary>
        void OnImportPaymentFileSelection(bool? confirm, FileDialogParameters parameters)
        {
            if (confirm == true)
            {
                if (parameters is FileDialogParameters && parameters.ValidateSelectedFileForExtension())
                {
                    var readExcel = ReadImportPaymentSelectionDataFromExcel(parameters.FileName);
                }
                else
                {
                    VMService.DialogService.Alert("Cannot select file. Invalid file extension.");
                }
            }
        }

        /// <summary>
        /// Loads the first worksheet, checks its headers against the template and reads each data
        /// row into ImportPaymentSelectionDataFields. It then selects the grid invoices that match
        /// and writes the matched report.
        /// </summary>
        private async Task ReadImportPaymentSelectionDataFromExcel(string file)
        {
            if (!string.IsNullOrWhiteSpace(file))
            {
                Spire.Xls.Worksheet sheet = null;
                try
                {
                    if (System.IO.File.Exists(file))
                    {
                        Spire.Xls.Workbook book = new Spire.Xls.Workbook();
                        book.LoadFromFile(file);
                        sheet = book.Worksheets[0];
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, System.IO.Path.GetFileName(file) + " not found.");
                    }
                }
                catch (Exception ex)
                {
                    if (ex != null && ex.HResult == -2147024864)
                    {
                        VMService.DialogService.Alert("Cannot import file because it is being used by another process.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Import failed");
                    }
                }
                finally
                {
                    RemoveIsBusy();
                }

                ImportPaymentSelectionDataFields obj = new ImportPaymentSelectionDataFields();
                // Zero-based template column of each field: Supplier Name 0, Invoice No. 3,
                // Currency 4, Curr.Amount 5, Voucher No. 9. The same map drives header validation,
                // row reading and the report.
                Dictionary<string, int> fields = new Dictionary<string, int>
                {
                    { ObservableObject.GetPropertyName(() => obj.VoucherNumber),9},
                    { ObservableObject.GetPropertyName(() => obj.InvoiceNumber),3},
                    { ObservableObject.GetPropertyName(() => obj.SupplierName),0},
                    { ObservableObject.GetPropertyName(() => obj.Currency),4},
                    { ObservableObject.GetPropertyName(() => obj.Amount),5},
                };

                // Column count of the imported sheet, used as the zero-based index of the new
                // Matched column. A full 13-column template gives index 13, just right of Remarks.
                int matchColumnNumber = sheet != null ? sheet.Columns.Count() : 0;

                List<ImportPaymentSelectionDataFields> dataFromExcel = new List<ImportPaymentSelectionDataFields>();
                if (sheet != null)
                {
                    // A header mismatch shows "Invalid file selected" and leaves the row list
                    // empty, so no selection or report follows.
                    bool isSheetValid = ValidateSelectForPaymentSheet(sheet, fields);
                    if (isSheetValid)
                    {
                        AddIsBusy();
                        try
                        {
                            await Task.Run(() =>
                            {
                                if (sheet.Columns != null && sheet.Columns.Any())
                                {
                                    // Every row from 2 to the last is added, even a blank one. The
                                    // +1 shifts each zero-based template index into the one-based
                                    // columns this loop reads, so Voucher No. (index 9) is read
                                    // from column 10.
                                    for (int row = 2; row <= sheet.Rows.Count(); row++)
                                    {
                                        ImportPaymentSelectionDataFields dataRow = new ImportPaymentSelectionDataFields();
                                        foreach (var field in fields)
                                        {
                                            if (sheet[row, field.Value + 1] != null && !string.IsNullOrWhiteSpace(sheet[row, field.Value + 1].Value))
                                            {
                                                if (field.Key == ObservableObject.GetPropertyName(() => obj.VoucherNumber))
                                                {
                                                    dataRow.VoucherNumber = sheet[row, field.Value + 1].Value;
                                                }
                                                else if (field.Key == ObservableObject.GetPropertyName(() => obj.InvoiceNumber))
                                                {
                                                    dataRow.InvoiceNumber = sheet[row, field.Value + 1].Value;
                                                }
                                                else if (field.Key == ObservableObject.GetPropertyName(() => obj.SupplierName))
                                                {
                                                    dataRow.SupplierName = sheet[row, field.Value + 1].Value;
                                                }
                                                else if (field.Key == ObservableObject.GetPropertyName(() => obj.Currency))
                                                {
                                                    dataRow.Currency = sheet[row, field.Value + 1].Value;
                                                }
                                                else if (field.Key == ObservableObject.GetPropertyName(() => obj.Amount))
                                                {
                                                    // An amount that does not parse leaves Amount unset
                                                    // instead of failing the row.
                                                    decimal amt = 0.0m;
                                                    if (decimal.TryParse(sheet[row, field.Value + 1].Value.ToString(), out amt))
                                                    {
                                                        dataRow.Amount = amt;
                                                    }
                                                }
                                            }
                                        }
                                        dataFromExcel.Add(dataRow);
                                    }
                                }
                            });
                        }
                        catch (Exception) { }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Invalid file selected");
                    }
                }

                // Matching runs only with parsed rows, loaded invoices and a captured grid, and it
                // clears the existing selection first.
                if (dataFromExcel != null && dataFromExcel.Any() && _invoiceList != null && _invoiceList.Any() && _dataGrid != null)
                {
                    _dataGrid.UnselectAll();

                    List<AvailableForPostingWrapper> selectForPaymentList = new List<AvailableForPostingWrapper>();
                    // Rows with a voucher number match on voucher, supplier name, currency and
                    // amount. Rows without one match on invoice number plus the same three fields.
                    // All comparisons are exact, so a case difference or an amount off by 0.01
                    // does not match.
                    List<AvailableForPostingWrapper> invoicesMatchingVoucher = _invoiceList.Where(inv => inv.Entity != null && dataFromExcel.Any(x => (!string.IsNullOrWhiteSpace(x.VoucherNumber)) && x.VoucherNumber == inv.Entity.VoucherNumber && x.SupplierName == inv.Entity.SupplierName && x.Currency == inv.Entity.CurrencyId && x.Amount == inv.Entity.Amount)).ToList();
                    List<AvailableForPostingWrapper> invoicesMatchingInvoiceNumber = _invoiceList.Where(inv => inv.Entity != null && dataFromExcel.Any(x => (string.IsNullOrWhiteSpace(x.VoucherNumber)) && x.InvoiceNumber == inv.Entity.InvoiceNumber && x.SupplierName == inv.Entity.SupplierName && x.Currency == inv.Entity.CurrencyId && x.Amount == inv.Entity.Amount)).ToList();

                    if (invoicesMatchingVoucher != null && invoicesMatchingVoucher.Any())
                    {
                        selectForPaymentList.AddRange(invoicesMatchingVoucher);
                    }
                    if (invoicesMatchingInvoiceNumber != null && invoicesMatchingInvoiceNumber.Any())
                    {
                        selectForPaymentList.AddRange(invoicesMatchingInvoiceNumber);
                    }
                    if (selectForPaymentList.Any() && _dataGrid != null)
                    {
                        _dataGrid.Select(selectForPaymentList);
                    }
                    // Passes the number of rows read, which lines up with the sheet's data rows
                    // starting right below the header.
                    await DownloadSelectForPaymentMatchedReport(file, fields, matchColumnNumber, dataFromExcel.Count());
                }
            }
        }

        /// <summary>
        /// Reopens the source file with the Telerik XLSX provider and adds a Matched column. It
        /// writes Yes or No per data row using the same matching rules as the import, then
        /// downloads and opens the result.
        /// </summary>
        private async Task DownloadSelectForPaymentMatchedReport(string file, Dictionary<string, int> fields, int matchColumnNumber, int excelInvoiceCount)
        {
            // Requires _dataGrid, which the caller checked before calling this method.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            System.IO.Stream stream = new System.IO.MemoryStream();
            Workbook workBook = null;

            try
            {
                using (System.IO.Stream input = new System.IO.FileStream(file, System.IO.FileMode.Open))
                {
                    workBook = formatProvider.Import(input);
                }
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report export failed.");
            }

            if (workBook != null)
            {
                // The header goes in row 0 of the first free column, with width 145.
                SetColumnHeader(workBook.Worksheets[0], "Matched", 0, matchColumnNumber, 145);
                if (workBook.Worksheets[0].Columns != null && workBook.Worksheets[0].Columns.Count > 0)
                {
                    // Telerik cells are zero-based, so rows 1 through the count are the data rows
                    // under the header. Fields are read at their template index, without the +1
                    // used with Spire.
                    for (int row = 1; row <= excelInvoiceCount; row++)
                    {
                        ImportPaymentSelectionDataFields responseRowValue = new ImportPaymentSelectionDataFields();
                        foreach (var field in fields)
                        {
                            if (workBook.Worksheets[0].Cells[row, field.Value] != null && workBook.Worksheets[0].Cells[row, field.Value].GetValue() != null && workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value != null && workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value.RawValue != null)
                            {
                                if (field.Key == ObservableObject.GetPropertyName(() => responseRowValue.VoucherNumber))
                                {
                                    responseRowValue.VoucherNumber = workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value.RawValue.ToString();
                                }
                                else if (field.Key == ObservableObject.GetPropertyName(() => responseRowValue.InvoiceNumber))
                                {
                                    responseRowValue.InvoiceNumber = workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value.RawValue.ToString();
                                }
                                else if (field.Key == ObservableObject.GetPropertyName(() => responseRowValue.SupplierName))
                                {
                                    responseRowValue.SupplierName = workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value.RawValue.ToString();
                                }
                                else if (field.Key == ObservableObject.GetPropertyName(() => responseRowValue.Currency))
                                {
                                    responseRowValue.Currency = workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value.RawValue.ToString();
                                }
                                else if (field.Key == ObservableObject.GetPropertyName(() => responseRowValue.Amount))
                                {
                                    decimal amount = 0.0m;
                                    if (decimal.TryParse(workBook.Worksheets[0].Cells[row, field.Value].GetValue().Value.RawValue.ToString(), out amount))
                                    {
                                        responseRowValue.Amount = amount;
                                    }
                                }
                            }
                        }

                        // A row is marked Yes when it matches an invoice either by voucher (if it
                        // has one) or by invoice number (if it has none), each with the same
                        // supplier, currency and amount.
                        if (_invoiceList.Any(inv => inv.Entity != null && !string.IsNullOrWhiteSpace(responseRowValue.VoucherNumber) && responseRowValue.VoucherNumber == inv.Entity.VoucherNumber && responseRowValue.SupplierName == inv.Entity.SupplierName && responseRowValue.Currency == inv.Entity.CurrencyId && responseRowValue.Amount == inv.Entity.Amount) || _invoiceList.Any(inv => inv.Entity != null && string.IsNullOrWhiteSpace(responseRowValue.VoucherNumber) && responseRowValue.InvoiceNumber == inv.Entity.InvoiceNumber && responseRowValue.SupplierName == inv.Entity.SupplierName && responseRowValue.Currency == inv.Entity.CurrencyId && responseRowValue.Amount == inv.Entity.Amount))
                        {
                            workBook.Worksheets[0].Cells[row, matchColumnNumber].SetValue("Yes");
                            workBook.Worksheets[0].Cells[row, matchColumnNumber].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        }
                        else
                        {
                            workBook.Worksheets[0].Cells[row, matchColumnNumber].SetValue("No");
                            workBook.Worksheets[0].Cells[row, matchColumnNumber].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                        }
                    }
                }

                // Rewinds the stream so the document service reads it from the start.
                formatProvider.Export(workBook, stream);
                stream.Seek(0, System.IO.SeekOrigin.Begin);

                ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
                response.ByteStream = stream;
                // For company C1 and a source .xlsx file, the name is "Matched Invoices Report
                // C1.xlsx".
                response.Identifier = "Matched Invoices Report " + (_coy_Id ?? "") + new System.IO.FileInfo(file).Extension;

                string resposeFilePath = string.Empty;
                AddIsBusy();
                try
                {
                    resposeFilePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
                }
                catch (OperationCanceledException) { }
                RemoveIsBusy();
                RestoreCulture();

                if (!string.IsNullOrEmpty(resposeFilePath))
                {
                    if (System.IO.File.Exists(resposeFilePath))
                    {
                        System.Diagnostics.Process.Start(resposeFilePath);
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report export failed.");
            }
        }

        /// <summary>
        /// The sheet is valid when, for every mapped field, the sheet has more columns than the
        /// field's index and the template header in row 0 equals the sheet column's displayed text,
        /// ignoring case. A sheet whose column 3 header reads "invoice no." passes for Invoice No.
        /// Any missing piece makes the sheet invalid.
        /// </summary>
        private bool ValidateSelectForPaymentSheet(Spire.Xls.Worksheet sheet, Dictionary<string, int> fields)
        {
            bool isValid = true;
            Workbook templateWorkBook = CreatePaymentSelectionTemplateWorkbook();
            if (templateWorkBook != null && templateWorkBook.Worksheets[0] != null && sheet != null)
            {
                if (templateWorkBook.Worksheets[0].Columns != null && templateWorkBook.Worksheets[0].Columns.Count > 0 && sheet.Columns != null && sheet.Columns.Count() > 0)
                {
                    foreach (var field in fields)
                    {
                        if (!(templateWorkBook.Worksheets[0].Cells[0, field.Value, 0, field.Value] != null && templateWorkBook.Worksheets[0].Cells[0, field.Value, 0, field.Value].GetValue() != null && templateWorkBook.Worksheets[0].Cells[0, field.Value, 0, field.Value].GetValue().Value != null && templateWorkBook.Worksheets[0].Cells[0, field.Value, 0, field.Value].GetValue().Value.RawValue != null && sheet.Columns.Count() > field.Value && sheet.Columns[field.Value] != null && sheet.Columns[field.Value].DisplayedText != null && templateWorkBook.Worksheets[0].Cells[0, field.Value, 0, field.Value].GetValue().Value.RawValue.ToLower() == sheet.Columns[field.Value].DisplayedText.ToLower()))
                        {
                            isValid = false;
                            break;
                        }
                    }
                }
                else
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Keeps the grid so SetCulture can read its language, then starts the template download
        /// without awaiting it.
        /// </summary>
        private void ExecuteDownloadImportTemplate(VGridView obj)
        {
            if (obj != null)
            {
                _dataGrid = obj;
                var export = ImportExcelTemplateAsync(obj);
            }
        }

        /// <summary>
        /// Exports the blank template to a memory stream and downloads it as "Import Payment
        /// Selection Template" with the provider's first supported extension. On success it shows a
        /// message and opens the file.
        /// </summary>
        private async Task ImportExcelTemplateAsync(VGridView gridView)
        {
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            string fileName = "Import Payment Selection Template";
            System.IO.Stream stream = new System.IO.MemoryStream();
            Workbook workbook = new Workbook();
            workbook = CreatePaymentSelectionTemplateWorkbook();

            formatProvider.Export(workbook, stream);
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            string path = string.Empty;
            AddIsBusy();
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException) { }
            RemoveIsBusy();
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported to excel successfully.");
                System.Diagnostics.Process.Start(path);
            }
        }


        /// <summary>
        /// Builds the 13-column import template in one sheet. The header validation and the import
        /// field map depend on this column order, so moving a header changes what imports accept.
        /// Date columns use "dd MMM yyyy". Invoice No. and Voucher No. are text ("@"), so values
        /// like "00123" keep their leading zeros.
        /// </summary>
        private Workbook CreatePaymentSelectionTemplateWorkbook()
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            // Registers the header style that SetColumnHeader applies by name.
            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

            SetColumnHeader(worksheet, "Supplier Name", 0, 0, 500);
            SetColumnHeader(worksheet, "Vessel", 0, 1, 80);

            worksheet.Columns[2].SetFormat(new CellValueFormat("dd MMM yyyy"));
            SetColumnHeader(worksheet, "Travel Date", 0, 2, 130);

            worksheet.Columns[3].SetFormat(new CellValueFormat("@"));
            SetColumnHeader(worksheet, "Invoice No.", 0, 3, 280);
            SetColumnHeader(worksheet, "Currency", 0, 4, 100);
            SetColumnHeader(worksheet, "Curr.Amount", 0, 5, 145);
            SetColumnHeader(worksheet, "Base Amount", 0, 6, 145);


            worksheet.Columns[7].SetFormat(new CellValueFormat("dd MMM yyyy"));
            SetColumnHeader(worksheet, "Invoice Date", 0, 7, 130);


            worksheet.Columns[8].SetFormat(new CellValueFormat("dd MMM yyyy"));
            SetColumnHeader(worksheet, "Posted Date", 0, 8, 130);

            worksheet.Columns[9].SetFormat(new CellValueFormat("@"));
            SetColumnHeader(worksheet, "Voucher No.", 0, 9, 145);
            SetColumnHeader(worksheet, "Status", 0, 10, 70);
            SetColumnHeader(worksheet, "Pay Run Code", 0, 11, 145);
            SetColumnHeader(worksheet, "Remarks", 0, 12, 145);
            return workbook;
        }

        /// <summary>
        /// Writes a centred, styled header cell and sets the column width. The named style must
        /// already exist in the workbook.
        /// </summary>
        private void SetColumnHeader(Worksheet worksheet, string header, int row, int coulmn, int coulmnSize)
        {
            worksheet.Cells[row, coulmn].SetValue(header);
            worksheet.Cells[row, coulmn].SetStyleName("GridHeaderRowStyle");
            worksheet.Cells[row, coulmn].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            worksheet.Columns[coulmn].SetWidth(new ColumnWidth(coulmnSize, true));
        }

        /// <summary>
        /// Returns false without an active company that has an id, or with fewer than two selected
        /// invoices. One selected invoice leaves the command disabled; two enable it.
        /// </summary>
        private bool CanMatchPayments()
        {
            if ((Parameter == null
                || Parameter.IsCoyInactive
                || string.IsNullOrEmpty(Parameter.AccountingCompanyId)
                || InvoiceList == null
                || InvoiceList.SelectedItems == null) || (InvoiceList.SelectedItems == null || !InvoiceList.SelectedItems.Any())) return false;
            else if (InvoiceList.SelectedItems.Count() < 2) return false;
            else return true;
        }

        /// <summary>
        /// Runs the limit and balance checks before asking for confirmation.
        /// </summary>
        private void MatchPayments()
        {
            if (CheckIsProbableMatch())
            {
                VMService.DialogService.Confirm("Are you sure you want to match payments of selected invoices?", ConfirmMatchPayments);
            }
        }

        /// <summary>
        /// Rejects more than 50 invoices, and rejects any selection where a currency's amounts do
        /// not sum to zero. USD +100 and -100 pass, but adding EUR 50 fails because the EUR group
        /// sums to 50.
        /// </summary>
        private bool CheckIsProbableMatch()
        {
            if (InvoiceList.SelectedItems.Count > 50)
            {
                VMService.DialogService.Alert(string.Format("Cannot match more than {0} invoices!", 50));
                return false;
            }
            else if (InvoiceList.SelectedItems.GroupBy(x => x.Entity.CurrencyId).Any(y => y.Sum(z => z.Entity.Amount) != 0))
            {
                VMService.DialogService.Alert("Total amount of selected invoices is not balanced to 0.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// On confirmation, opens the match dialog with the selected entities under "Invoice
        /// Details" and this tab's ID as ParentNavigationIdKey.
        /// </summary>
        private void ConfirmMatchPayments(bool? confirm)
        {
            if (confirm.GetValueOrDefault())
            {
                List<AccountsPayableInvoice> voucherDetails = InvoiceList.SelectedItems.Select(x => x.Entity).ToList();

                Dictionary<string, object> parameter = new Dictionary<string, object>
                {
                    { "AccountingCompanyId", Parameter.AccountingCompanyId},
                    { "Invoice Details", voucherDetails},
                    { "ParentNavigationIdKey",ID }
                };

                VMService.ModuleNavigationService.AccountsPayable.NavigateToMatchPayments(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Bool message handler for probable-match tabs. It reloads without a supplier filter and
        /// keeps the completion callback set by the last Search.
        /// </summary>
        private void RefreshProbableMatch(bool isProbableMatchRefresh)
        {
            if (isProbableMatchRefresh)
            {
                var task = InvoiceList.GetInvoiceItems(null);

                RaiseCommandChanges();
            }
        }

        private bool CanClearFilters(VGridView dataGrid)
        {
            return dataGrid != null;
        }

        /// <summary>
        /// Holds back filter notifications while each column's filter is cleared, and resumes them
        /// once at the end.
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
        /// Exports only when the list is idle and either fully paged in or empty, so the file never
        /// holds a partial list. Otherwise it shows an error.
        /// </summary>
        private async void ExportSelectionForPaymentList(VGridView grid)
        {
            if (InvoiceList != null && !InvoiceList.IsBusy && (InvoiceList.IsAllPagesLoadedCustom || !InvoiceList.Any()))

            {
                _dataGrid = grid;
                await ExportSelectionForPaymentListAsync();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        /// <summary>
        /// Builds the workbook from the stored grid, writes it as XLSX to memory and downloads it
        /// through the document service. The thread culture is switched first and restored after
        /// the download.
        /// </summary>
        private async Task ExportSelectionForPaymentListAsync()
        {
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The time parts are not zero-padded, so a time of 14:05:09 gives a name ending
            // "14-5-9".
            string fileName = string.Format("SelectForPayment_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            System.IO.Stream stream = new System.IO.MemoryStream();
            Workbook workBook = CreateWorkbook(_dataGrid);

            formatProvider.Export(workBook, stream);
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language when the grid respects localization
        /// and the current culture differs, remembering the old culture. Otherwise nothing changes,
        /// and RestoreCulture then does nothing.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;
                cultureInfo = _dataGrid.Language.GetSpecificCulture();
                if (!string.Equals(System.Threading.Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        /// <summary>
        /// Puts back the culture saved by SetCulture and forgets it, so a second call has no
        /// effect.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds the export sheet. Bound columns, sorted by DisplayIndex, set the widths and
        /// formats. A header row is added when the grid shows headers, then one row per grid item.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;

            var exportableColumns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, exportableColumns);
            SetFormatForColumn(worksheet, exportableColumns);


            var currentRowIndex = 0;

            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, exportableColumns);
                currentRowIndex = 1;
            }

            AddDataRows(workbook, worksheet, currentRowIndex, 0, grid.Items, exportableColumns);

            return workbook;
        }

        /// <summary>
        /// Formats columns by position: Arial, wrapped, 8 pt (about 10.67 px), alignment copied
        /// from the grid column, and hidden when the grid column is hidden. Position 9 is forced to
        /// text.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fonttype = new ThemableFontFamily(new FontFamily("Arial"));

            for (int index = 0; index < columns.Count; index++)
            {
                worksheet.Columns[index].SetFontFamily(fonttype);
                worksheet.Columns[index].SetIsWrapped(true);
                worksheet.Columns[index].SetFontSize(PointToPixelConverter(8));

                if (index == 9)
                {
                    worksheet.Columns[index].SetFormat(new CellValueFormat("@"));
                }

                worksheet.Columns[index].SetHidden(!columns[index].IsVisible);
                var columnAlignment = columns[index].TextAlignment;

                if (columnAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (columnAlignment == TextAlignment.Right)
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    worksheet.Columns[index].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        /// <summary>
        /// The group-descriptor count is reset to 0, so headers always start in column 0. Headers
        /// go in row 2, below the title in merged rows 0-1. A TextBlock header gives its Text,
        /// other headers their ToString, and a null header stays blank.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int placeholderCount = numberOfGroupDescriptors;
            // Row 3 gets 60 pt, which PointToPixelConverter turns into 80 px.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));
            CellStyle style = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridHeaderRowStyle(style);

            for (int index = 0; index < columns.Count; index++)
            {
                if (columns[index].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, placeholderCount + index].SetValue((columns[index].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[index].Header != null)
                    {
                        worksheet.Cells[2, placeholderCount + index].SetValue(columns[index].Header.ToString());
                    }
                }

                worksheet.Cells[2, placeholderCount + index].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title and the data. The title sits in rows 0-1, merged across every exported
        /// column. Each item goes to row startRowIndex + index + 2; with headers shown,
        /// startRowIndex is 1, so the first item lands in row 3 just below the header in row 2.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle style = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            style = SpreadsheetHelper.SetGridDataRowStyle(style);

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("SELECT FOR PAYMENT  - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // Loops three past the item count so heights reach the last data row. Row 2 gets 30 pt
            // and every other row 20 pt; indexes at or past the item count only set heights.
            for (int dataRowIndex = 0; dataRowIndex < items.Count + 3; dataRowIndex++)
            {
                if (dataRowIndex == 2)
                {
                    worksheet.Rows[dataRowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[dataRowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                if (dataRowIndex >= items.Count)
                {
                    continue;
                }

                for (int index = 0; index < columns.Count; index++)
                {
                    object cellValue = columns[index].GetValueForItem(items[dataRowIndex]);

                    // Dates become short date strings without the time. Decimals are rounded to
                    // two places with banker's rounding, so 12.345 becomes 12.34.
                    if (cellValue is DateTime?)
                    {
                        cellValue = ((DateTime)cellValue).Date.ToShortDateString();
                    }

                    if (cellValue is decimal?)
                    {
                        cellValue = decimal.Round(((decimal)cellValue), 2);
                    }

                    int numericRow = startRowIndex + dataRowIndex + 2;
                    int column = startColumnIndex + index;

                    // Decimals are written as doubles with a #,##0.00 format, so 1234.5 shows as
                    // 1,234.50. Every other value is written as text.
                    if (cellValue is decimal?)
                    {
                        double valuew = 0;
                        valuew = Math.Round(Convert.ToDouble(cellValue.ToString()), 2);
                        worksheet.Cells[numericRow, column].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[numericRow, column].SetValue(valuew);
                    }
                    else {
                        worksheet.Cells[numericRow, column].SetFormat(new CellValueFormat("@"));
                        worksheet.Cells[numericRow, column].SetValue(cellValue != null ? cellValue.ToString() : null);
                    }

                    worksheet.Cells[numericRow, column].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels, treating one pixel as 0.75 pt: 20 pt gives about 26.67 px and
        /// 30 pt gives 40 px.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Mirrors the constructors. It unregisters the supplier-list handler for non-intercompany
        /// tabs and the refresh handler for probable-match tabs, then cleans up and drops the
        /// collections and dialogs and sets the command fields to null.
        /// </summary>
        public override void Cleanup()
        {
            if (!IsInterCompany)
            {
                Messenger.Default.Unregister<List<string>>(
                    this,
                    ID,
                    SupplierSelection);
            }
            if (IsProbableMatch)
            {
                Messenger.Default.Unregister<bool>(
                    this,
                    ID,
                    RefreshProbableMatch);
            }

            if (_invoiceList != null)
            {
                _invoiceList.Cleanup();
                _invoiceList = null;
            }
            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu = null;
            }

            if (_bankDetailDialog != null)
            {
                _bankDetailDialog.Cleanup();
                _bankDetailDialog = null;
            }
            if (_deferPayment != null)
            {
                _deferPayment.Cleanup();
                _deferPayment = null;
            }
            if (_selectPaymentDialog != null)
            {
                _selectPaymentDialog.Cleanup();
                _selectPaymentDialog = null;
            }

            if (_additionalColumnsWrapper != null)
            {
                _additionalColumnsWrapper.Cleanup();
                _additionalColumnsWrapper = null;
            }

            if (_lineDetailsList != null)
            {
                _lineDetailsList.Cleanup();
                _lineDetailsList = null;
            }
            // After this, reading a command property creates a new command instance, because the
            // properties create commands lazily.
            _bspImportCommand = null;
            _orderDetailCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _getLineDetailsCommand = null;
            _displayInvoiceDetailCommand = null;
            _displayBankDetailCommand = null;
            _deferPaymentCommand = null;
            _selectForPaymentCommand = null;
            _exportCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _createInvoiceMemoCommand = null;
            _selectSupplierCommand = null;
            _dataGrid = null;
            _cultureToRestore = null;

            if (_dataFromExcel != null)
            {
                _dataFromExcel.Clear();
                _dataFromExcel = null;
            }

            if (_companyIds != null)
            {
                _companyIds.Clear();
                _companyIds = null;
            }

            _importPaymentSelectionCommand = null;
            _downloadImportTemplateCommand = null;
            _matchPaymentsCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
