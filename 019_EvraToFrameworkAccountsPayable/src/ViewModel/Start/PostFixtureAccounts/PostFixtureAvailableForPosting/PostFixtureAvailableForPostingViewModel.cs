/*
 * Backs an accounts-payable tab that lists invoices available for posting, lets the user act on
 * the selected ones, and exports the visible grid to an Excel workbook. Refresh replaces the
 * invoice collection and its context menu, giving the collection RaiseCommandChanges as a
 * callback; that callback also runs after each reload and re-evaluates the created commands while
 * deriving AccountingCompanyId and TotalFunctionalAmount from the selection. Posting opens one of
 * two dialogs depending on the selected invoice's origin. The dialog calls back into the posting
 * methods, which call the accounts service, attach per-invoice validation errors, show a summary
 * or a success alert, and then run Refresh again. Every network call here releases the current
 * cancellation token and creates a new one, and Cleanup unregisters the messenger subscription and
 * releases owned objects.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureMessangerTypes;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureAvailableForPosting
{
    /// <summary>
    /// The base class hands Refresh a VesselFilterItem, whose Entity carries the menu type and
    /// identifiers that decide which invoices the collection searches for.
    /// </summary>
    public class PostFixtureAvailableForPostingViewModel : TabItemViewModel<VesselFilterItem>
    {
        /// <summary>
        /// Design-time constructor: it uses a design navigation context, registers no messenger
        /// handler and leaves AdditionalColumnsWrapper null, so SetSelectedColumnsNumber does
        /// nothing on an instance built this way.
        /// </summary>
        public PostFixtureAvailableForPostingViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "AVAILABLE FOR POSTING", false) { }

        public PostFixtureAvailableForPostingViewModel(INavigationContext context,VesselEntityType coyType)
            : base(context, "AVAILABLE FOR POSTING", false)
        {
            // A bool message sent with the "ApproveFromNonPO" token reloads the list; the payload
            // is ignored. Cleanup removes this registration with the same token and handler, and
            // both must match for it to be removed.
            Messenger.Default.Register<bool>(this, "ApproveFromNonPO", RefreshOnApproval);

            // Only the PO entity type sets this flag, and it gates export until every page of the
            // list has loaded.
            IsForEntity = coyType == VesselEntityType.PO;

            // The column chooser offers only three values of the enum (Account, EnteredBy and
            // ShipSureVoucherNo), all starting unchecked, which matches the three visibility flags
            // starting false.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<PFAdditionalColumnsWrapper>(EnumsHelper.GetValues<PFAccountsPayableAdditionalColumnsEnum>()
               .Where(x => x == PFAccountsPayableAdditionalColumnsEnum.Account || x == PFAccountsPayableAdditionalColumnsEnum.EnteredBy || x == PFAccountsPayableAdditionalColumnsEnum.ShipSureVoucherNo)
              .Select(x => new PFAdditionalColumnsWrapper() { IsSelected = false, PFAdditionalColumn = x }).ToList());
        }

        #region Properties

        private bool _isForEntity;
        public bool IsForEntity
        {
            get { return _isForEntity; }
            set { Set(() => IsForEntity, ref _isForEntity, value); }
        }

        /// <summary>
        /// This flag and the two below are changed only by SetSelectedColumnsNumber, one per
        /// optional column.
        /// </summary>
        private bool _isAccountVisible;
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
        }

        private bool _isEnteredByVisible;
        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set { Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }
        }

        private bool _isVoucherNoVis;
        public bool IsVoucherNoVis
        {
            get { return _isVoucherNoVis; }
            set { Set(() => IsVoucherNoVis, ref _isVoucherNoVis, value); }
        }
        private SpecialisedObservableCollection<PFAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<PFAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        /// <summary>
        /// Refresh always sets this to true and then reads it to decide whether the three
        /// context-menu entries are added.
        /// </summary>
        private bool _isPostInvoicesVisible;
        public bool IsPostInvoicesVisible
        {
            get { return _isPostInvoicesVisible; }
            set { Set(() => IsPostInvoicesVisible, ref _isPostInvoicesVisible, value); }
        }

        private bool _isRollbackInvoiceVisible;
        public bool IsRollbackInvoiceVisible
        {
            get { return _isRollbackInvoiceVisible; }
            set { Set(() => IsRollbackInvoiceVisible, ref _isRollbackInvoiceVisible, value); }
        }

        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }

        /// <summary>
        /// Passed to the collection on the next Refresh and then cleared, so a preselected invoice
        /// applies to a single reload only; toggling an optional column also clears it.
        /// </summary>
        public string DefaultSelectedInvoice;
        /// <summary>
        /// Kept so Cleanup can clean up the rollback dialog's view model.
        /// </summary>
        private InvoiceCommentDialogViewModel _rollbackInvoice;
        private BankDetailDialogViewModel _bankDetailDialog;

        /// <summary>
        /// Recomputed in RaiseCommandChanges as the sum of the selected invoices' FunctionalAmount.
        /// For example, selections of 100.50 and 20.00 give 120.50, and an empty selection gives
        /// zero.
        /// </summary>
        private decimal _totalFunctionalAmount;
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }

        /// <summary>
        /// Rebuilt on every Refresh; the previous instance is cleaned up first so its items and
        /// callbacks are released.
        /// </summary>
        private PFAvailableForPostingCollectionViewModel _invoiceList;
        public PFAvailableForPostingCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        /// <summary>
        /// Refresh assigns the backing field directly, so replacing the list there raises no
        /// property-change notification for this property.
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }

        /// <summary>
        /// Built as AccountingCompanyId, the literal text, and the current culture's short date
        /// when an optional column is toggled and a company id is set.
        /// </summary>
        private string _exportFileName;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        /// <summary>
        /// Text that follows the title in the exported sheet's heading row: the navigation entity's
        /// trimmed display text, the preview's id-and-name, or an empty string.
        /// </summary>
        private string _coyIdShortName;

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        /// <summary>
        /// Holds the thread culture replaced by SetCulture; null means there is nothing to restore.
        /// </summary>
        private CultureInfo _cultureToRestore;

        private bool _isCreateMemoActionVisible;
        public bool IsCreateMemoActionVisible
        {
            get { return _isCreateMemoActionVisible; }
            set { Set(() => IsCreateMemoActionVisible, ref _isCreateMemoActionVisible, value); }
        }

        /// <summary>
        /// Holds the invoices last handed to SelectInvalidInvoices.
        /// </summary>
        private List<AvailableForPostingWrapper> _nonProcessedInvoices;

        /// <summary>
        /// Set in two places: Refresh copies it from the "CoyId" navigation identifier, and
        /// RaiseCommandChanges overwrites it with the single company shared by the selection, or
        /// null. Posting, memo creation and rollback all require it to be non-empty.
        /// </summary>
        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// The company id the cached preview below was fetched for; PostInvoiceList compares it
        /// with AccountingCompanyId to decide whether to fetch again.
        /// </summary>
        private string _selectedAcountingCompanyPreviewCoyId;

        private AccountingCompanyPreviewWrapperViewModel _selectedAcountingCompanyPreviewWrapperViewModel;
        public AccountingCompanyPreviewWrapperViewModel SelectedAcountingCompanyPreviewWrapperViewModel
        {
            get { return _selectedAcountingCompanyPreviewWrapperViewModel; }
            set
            {
                Set(() => SelectedAcountingCompanyPreviewWrapperViewModel, ref _selectedAcountingCompanyPreviewWrapperViewModel, value);
            }
        }

        /// <summary>
        /// Separate from InvoiceList.SearchRequest, which is what Refresh configures; Cleanup only
        /// clears this property.
        /// </summary>
        private InvoiceSearchRequest _searchRequest;
        public InvoiceSearchRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        /// <summary>
        /// True after navigation from the summary menu types and false after navigation from
        /// accounting companies.
        /// </summary>
        public bool _isColVisible;

        public bool IsColVisible
        {
            get { return _isColVisible; }
            set { Set(() => IsColVisible, ref _isColVisible, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command is created lazily on first read. RaiseCommandChanges skips any backing
        /// field that is still null, and Cleanup nulls them so a later read creates a fresh
        /// command.
        /// </summary>
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            // Receives the wrapper of the clicked checkbox; anything else is ignored by
            // SetSelectedColumnsNumber.
            get { return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber)); }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                // Enabled only when exactly one invoice is selected.
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail,
                    CanShowInvoiceDetail));
            }
        }

        private RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                // Enabled only when the selection holds exactly one item.
                return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail,
                    CanShowBankDetail));
            }
        }

        private RelayCommand _postInvoicesCommand;
        public RelayCommand PostInvoicesCommand
        {
            get
            {
                // Enablement follows CanPostInvoiceList, including its single-company and origin
                // rules.
                return _postInvoicesCommand ?? (_postInvoicesCommand = new RelayCommand(PostInvoiceList,
                    CanPostInvoiceList));
            }
        }

        private RelayCommand _rollbackInvoiceCommand;
        public RelayCommand RollbackInvoiceCommand
        {
            get
            {
                // Enabled only for one selected invoice with a non-empty AstId while a navigation
                // parameter is set.
                return _rollbackInvoiceCommand ?? (_rollbackInvoiceCommand = new RelayCommand(RollbackInvoice,
                    CanRollbackInvoice));
            }
        }

        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                // Has no can-execute check; a null or entity-less wrapper is ignored inside
                // GetInvoiceDocument.
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        private RelayCommand _createInvoiceMemoCommand;
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                // Enabled only for exactly one selected invoice while a navigation parameter is
                // set.
                return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo,
                    CanCreateInvoiceMemo));
            }
        }

        private RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;
        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                // Does nothing unless the row has both an order reference and an accounting
                // company id.
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Enabled whenever a grid instance is supplied as the command parameter.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            // Has no can-execute check, so it stays enabled; readiness is checked inside
            // ExportAvailableForPostingList.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportAvailableForPostingList)); }
        }

        /// <summary>
        /// Set just before each export and read by SetCulture and CreateWorkbook, so the export
        /// steps depend on it being assigned first.
        /// </summary>
        private VGridView _dataGrid = null;

        #endregion

        #region Methods

        public void SetSelectedColumnsNumber(object item) /*Called on each checkbox click to reorganize visible columns*/
        {
            // A null or non-wrapper item leaves this null, and the whole method then does nothing.
            PFAdditionalColumnsWrapper PFAdditionalColumnsWrapper = null;
            if (item != null)
            {
                PFAdditionalColumnsWrapper = item as PFAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && PFAdditionalColumnsWrapper != null)
            {
                // Recounts from the checkbox states after the click; for example, two of the three
                // columns checked gives 2.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // Only the clicked column's flag changes; the other two keep their current values.
                if (PFAdditionalColumnsWrapper.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = PFAdditionalColumnsWrapper.IsSelected;
                }

                else if (PFAdditionalColumnsWrapper.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = PFAdditionalColumnsWrapper.IsSelected;
                }

                else if (PFAdditionalColumnsWrapper.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.ShipSureVoucherNo)
                {
                    IsVoucherNoVis = PFAdditionalColumnsWrapper.IsSelected;
                }
                DefaultSelectedInvoice = null;
                if (!string.IsNullOrEmpty(AccountingCompanyId))
                {
                    // string.Format gets no arguments here, so it returns the concatenated text
                    // unchanged; the date follows the current culture's short date pattern.
                    ExportFileName = string.Format(AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString());
                }
            }
        }

        #endregion

        #region Refresh

        public override void Refresh(VesselFilterItem parameter)
        {
            // The old collection is cleaned up before being replaced, so a reload never keeps two
            // collections alive.
            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            // Each Refresh resets these flags to fixed values: posting shown, rollback and memo
            // creation hidden.
            IsPostInvoicesVisible = true;
            IsRollbackInvoiceVisible = false;
            IsCreateMemoActionVisible = false;

            // The menu is rebuilt from scratch each time, so entries never accumulate across
            // reloads.
            _invoiceContextMenu = new List<MenuItem>();

            // Always true at this point because the flag was set just above.
            if (IsPostInvoicesVisible)
            {
                _invoiceContextMenu.Add(new MenuItem
                {
                    Label = "Post Invoices",
                    Command = PostInvoicesCommand,
                    Icon = "PostInvoiceGeometry"
                });
                _invoiceContextMenu.Add(new MenuItem
                {
                    Label = "Display Supplier Bank Detail",
                    Command = DisplayBankDetailCommand,
                    Icon = "DisplayBankDetailGeometry"
                });
                _invoiceContextMenu.Add(new MenuItem
                {
                    Label = "View",
                    Command = DisplayInvoiceDetailCommand,
                    Icon = "ViewGeometry"
                });
            }


            // With a null parameter InvoiceList stays null, so every command's can-execute check
            // fails and Search does nothing.
            if (parameter != null)
            {
                // The collection is created for the Posted status category, with
                // RaiseCommandChanges as its callback and the pending default invoice, which is
                // then consumed.
                InvoiceList = new PFAvailableForPostingCollectionViewModel(NavigationContext, RaiseCommandChanges, InvoiceStatusCategory.Posted, DefaultSelectedInvoice);
                DefaultSelectedInvoice = null;
                var navigationParam = parameter;

                if (navigationParam?.Entity != null)
                {
                    switch (navigationParam.Entity.UserMenuItemType)
                    {
                        case UserMenuItemType.AccountsPayableSummaryOfEntities:
                        case UserMenuItemType.PostFixtureAccounts:
                        case UserMenuItemType.AccountsPayableMonFinSummary:
                            // A request is attached only if the new collection has none; InputId
                            // is the entity's identifier and MenuItem is the numeric key
                            // EnumsHelper returns for the menu type.
                            if (InvoiceList != null && InvoiceList.SearchRequest == null)
                            {
                                InvoiceList.SearchRequest = new InvoiceSearchRequest();
                                InvoiceList.SearchRequest.InputId = navigationParam.Entity.Identifier;
                                InvoiceList.SearchRequest.MenuItem =
                                    Convert.ToInt32(
                                        EnumsHelper.GetKeyValue(navigationParam.Entity.UserMenuItemType));
                                IsColVisible = true;
                            }

                            break;

                        // Navigation from the accounting-company list always replaces the search
                        // request. If "CoyId" is absent, InputId stays unset and
                        // AccountingCompanyId keeps its previous value.
                        case UserMenuItemType.AccountingCompanies:
                            if (InvoiceList != null)
                            {
                                InvoiceList.SearchRequest = new InvoiceSearchRequest();
                                var otherIds = navigationParam.Entity.OtherIdentifiers;
                                if (otherIds.ContainsKey("CoyId"))
                                {
                                    AccountingCompanyId = InvoiceList.SearchRequest.InputId =
                                        (string)navigationParam.Entity.OtherIdentifiers["CoyId"];
                                }
                                // A null MenuItem marks a company-based search, as opposed to the
                                // menu-keyed search above, and the extra column is hidden.
                                InvoiceList.SearchRequest.MenuItem = null;
                                IsColVisible = false;
                            }
                            break;
                    }
                    // The export title uses the entity's trimmed display text when present,
                    // otherwise the preview's id-and-name, otherwise an empty string.
                    if (parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.DisplayText))
                    {
                        _coyIdShortName = parameter.Entity.DisplayText.Trim();
                    }
                    else
                    {
                        _coyIdShortName = parameter.SelectedAccountingCompanyPreviewWrapperViewModel != null ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : "";
                    }
                }

                // Runs only when a parameter was given, so the new collection is loaded
                // immediately after its request is configured.
                Search();
            }
        }

        #endregion

        #region CreateInvoiceMemoDialog

        private bool CanCreateInvoiceMemo()
        {
            // Requires exactly one selected invoice, because CreateInvoiceMemo reads only the
            // first selection.
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        private void CreateInvoiceMemo()
        {
            // AccountingCompanyId is null whenever the selection spans several companies or is
            // empty, so in those cases no dialog opens.
            if (!string.IsNullOrEmpty(AccountingCompanyId))
            {
                var invoiceHeader = new InvoiceHeader()
                {

                    AccountingCompanyID = AccountingCompanyId,
                    VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId
                };
                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, invoiceHeader);
            }
        }


        #endregion CreateInvoiceMemoDialog

        #region NavigateToOrder

        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            // Each part is checked because the purchasing navigation needs both the order
            // reference and the company id.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        #endregion NavigateToOrder

        #region Functional Methods

        /// <summary>
        /// Called by the collection and after each reload. Re-evaluating can-execute here keeps the
        /// menu and buttons in step with the current selection.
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

            if (_postInvoicesCommand != null)
            {
                _postInvoicesCommand.RaiseCanExecuteChanged();
            }

            if (_rollbackInvoiceCommand != null)
            {
                _rollbackInvoiceCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            if (_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }

            if (_additionalColumnCheckUncheckedCommand != null)
            {
                _additionalColumnCheckUncheckedCommand.RaiseCanExecuteChanged();
            }

            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                // A company id is kept only when every selected invoice shares it. For example,
                // companies A and A give A, A and B give null, and an empty selection has zero
                // distinct values and also gives null.
                AccountingCompanyId = InvoiceList.SelectedItems.Select(x => x.Entity.AccountingCompanyID).Distinct().Count() == 1 ? InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID : null;

                // Sum over an empty selection is zero, so an empty list and a null list both end
                // with a zero total.
                TotalFunctionalAmount = InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();

            }
            else
            {
                TotalFunctionalAmount = Decimal.Zero;
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        private void RefreshOnApproval(bool obj)
        {
            // Any approval message reloads the list, whatever its bool value.
            Search();
        }

        private void Search()
        {
            if (InvoiceList != null)
            {
                // InvoiceList.Refresh is called without awaiting, so the busy marker covers only
                // the synchronous part; command states are updated later through
                // OnRefreshComplete.
                AddIsBusy();
                InvoiceList.Refresh();
                RemoveIsBusy();
                InvoiceList.OnRefreshComplete += OnRefreshComplete;
            }
        }

        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /*Show Detail*/
        public bool CanShowInvoiceDetail()
        {
            // Uses the collection's SelectedItemCount, while CanShowBankDetail uses
            // SelectedItems.Count; both require exactly one.
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1)
                return true;
            return false;
        }

        public void ShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.FirstOrDefault() != null)
            {
                // Passes the first selected invoice's company, voucher and header id; the memo
                // flag comes from IsCreateMemoActionVisible, which Refresh sets to false.
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID, InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber, InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId, IsCreateMemoActionVisible, false, true,false);
            }
        }

        /*Show Bank Detail*/
        public bool CanShowBankDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1)
            {
                return true;
            }
            return false;
        }

        public void ShowBankDetail()
        {
            // Has no null checks of its own and relies on CanShowBankDetail having confirmed
            // exactly one selected invoice.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        /*Post selected invoices*/
        public bool CanPostInvoiceList()
        {
            // Posting requires a navigation parameter, a non-empty selection, a company id on the
            // first item, and one company across all items. For example, three invoices from one
            // company pass, but invoices from companies A and B do not.
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any() && InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID != null && InvoiceList.SelectedItems.Select(x => x.Entity.AccountingCompanyID).Distinct().Count() == 1)
            {
                // Any invoice of origin "F" limits posting to a single selection; for example, two
                // selected invoices where one is "F" cannot be posted together.
                if (InvoiceList.SelectedItems.Any(x => x.Entity.InhOrigin == "F"))
                {
                    if (InvoiceList.SelectedItems.Count == 1)
                    {
                        return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        public async void PostInvoiceList()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null &&
                InvoiceList.SelectedItems.Any())
            {
                string displayInvoiceNumber = null;
                // The dialog shows "Multi" for several invoices, or the single invoice's number.
                if (InvoiceList.SelectedItemCount > 0)
                {
                    if (InvoiceList.SelectedItemCount > 1)
                    {
                        displayInvoiceNumber = "Multi";
                    }
                    else if (InvoiceList.SelectedItemCount == 1)
                        displayInvoiceNumber = InvoiceList.SelectedItems.Select(x => x.Entity.InvoiceNumber)
                            .FirstOrDefault()?.ToString();
                }

                // The accounting company details are fetched once per company and then cached in
                // this property. Later posts for the same company reuse them until something sets
                // the property back to null.
                if (SelectedAcountingCompanyPreviewWrapperViewModel == null || _selectedAcountingCompanyPreviewCoyId != AccountingCompanyId)
                {
                    // Recorded before the fetch is awaited. If the fetch is cancelled, the empty
                    // preview that comes back is still cached for this company id.
                    _selectedAcountingCompanyPreviewCoyId = AccountingCompanyId;
                    var acc = await GetAccountingCompanyDetails();
                    SelectedAcountingCompanyPreviewWrapperViewModel = new AccountingCompanyPreviewWrapperViewModel(acc, NavigationContext, null, false);
                }

                // The origin of the collection's SelectedItem chooses the dialog: "F" gets the
                // disbursement dialog with four callbacks, and every other origin gets the
                // standard dialog with two.
                if (InvoiceList.SelectedItem.Entity.InhOrigin == "F")
                {
                    // The dialog reads these entries by their string keys, so the key texts must
                    // stay exactly as written here.
                    var param = new Dictionary<string, object>();
                    param.Add("Selected Acounting Company Preview Wrapper ViewModel",
                        SelectedAcountingCompanyPreviewWrapperViewModel);
                    param.Add("DisplayInvoiceNumber", displayInvoiceNumber);
                    param.Add("SelectedItems", InvoiceList.SelectedItems.ToList());
                    // These delegates are how the dialog returns the chosen posting date or
                    // request; each one runs a service call and then Refresh.
                    param.Add("PostAction", new Action<DateTime?>(GetPostInvoiceDateVMSave));
                    param.Add("SelectInvalidInvoices", new Action<object>(SelectInvalidInvoices));
                    param.Add("DisbPostAction", new Action<DisbPostInvRequest>(GetDisbPostInv));
                    param.Add("PostAndCreateAction", new Action<DateTime?>(PostAndCreateAction));
                    VMService.ModuleNavigationService.AccountsPayable.PostInvoiceDisbDialog(NavigationContext, param);
                }
                else
                {
                    VMService.ModuleNavigationService.AccountsPayable.PostInvoiceDialog(NavigationContext,
                        SelectedAcountingCompanyPreviewWrapperViewModel, displayInvoiceNumber,
                        InvoiceList.SelectedItems.ToList(), GetPostInvoiceDateVMSave,
                        SelectInvalidInvoices);
                }
            }
        }

        /// <summary>
        /// Get the AccountingCompany Details using the AccountingCompanyId Selected
        /// </summary>
        public async Task<AccountingCompanyPreview> GetAccountingCompanyDetails()
        {
            var accountingCompanyPreview = new AccountingCompanyPreview();

            // Releasing and recreating the shared token before each call gives every request here
            // its own current token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    IsCalledFromAP = false,
                }, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            return accountingCompanyPreview;
        }

        /// <summary>
        /// Remove the invalid invoices from the selection
        /// </summary>
        /// <param name="invalidInvoiceList"></param>
        private void SelectInvalidInvoices(object invalidInvoiceList)
        {
            // The cast requires a List of AvailableForPostingWrapper; any other non-null type
            // throws InvalidCastException.
            var invalidInvoices = invalidInvoiceList == null ? null : (List<AvailableForPostingWrapper>)invalidInvoiceList;
            // A null or empty list leaves both the selection and the stored list unchanged.
            if (invalidInvoices != null && invalidInvoices.Any())
            {
                _nonProcessedInvoices = invalidInvoices;
                foreach (AvailableForPostingWrapper selected in invalidInvoices)
                {
                    // Removing the failed items from the selection means a later post only covers
                    // the invoices that were left.
                    InvoiceList.SelectedItems.Remove(selected);
                }
            }
        }

        /* Showing Summary*/
        private async void GetPostInvoiceDateVMSave(DateTime? date)
        {
            await PostInvoice(date);
        }

        private async void PostAndCreateAction(DateTime? date)
        {
            await PostInvoiceCreate(date);
        }

        /// <summary>
        /// The date must have a value, because date.Value is read for the service call and for the
        /// cut-off message.
        /// </summary>
        private async Task PostInvoice(DateTime? date)
        {
            AddIsBusy();
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AccountsPayablePostingSummary validationResults = null;

                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // Both origin branches make the same posting call over every selected voucher
                    // number. With no AccountingCompanyId neither branch runs, validationResults
                    // stays null, and only the final Refresh happens.
                    if (!string.IsNullOrEmpty(AccountingCompanyId) && InvoiceList.SelectedItem.Entity.InhOrigin != "F")
                    {
                        var result = await VMService.DataService.AccountsServiceCoreAPI.InvoicePosting(AccountingCompanyId, date.Value, InvoiceList.SelectedItems.Select(x => x.Entity.VoucherNumber).ToList(), false, cancelToken);
                        validationResults = result;
                    }

                    if (!string.IsNullOrEmpty(AccountingCompanyId) && InvoiceList.SelectedItem.Entity.InhOrigin == "F")
                    {
                        var result = await VMService.DataService.AccountsServiceCoreAPI.InvoicePosting(AccountingCompanyId, date.Value, InvoiceList.SelectedItems.Select(x => x.Entity.VoucherNumber).ToList(), false, cancelToken);
                        validationResults = result;
                    }
                }
                catch (OperationCanceledException)
                {

                }

                if (validationResults != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
                {
                    // Pairs each selected invoice with the failed-voucher entries that share its
                    // voucher number. Invoices with no match get an empty group; for example,
                    // selections V1 and V2 with only V2 failing give V1 no errors and V2 its
                    // reported errors.
                    var selectedVouchersWithFailures = InvoiceList.SelectedItems
                        .GroupJoin(
                            validationResults.FailedVouchers,
                            selected => selected.Entity.VoucherNumber,
                            fv => fv.VoucherNumber,
                            (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g }
                        ).ToList();

                    // Taken before any errors are attached, so it is the total the summary's
                    // success count is measured against.
                    var selectedInvoicesCount = InvoiceList.SelectedItemCount;

                    selectedVouchersWithFailures.ForEach(fv =>
                    {
                        var hasErrors = fv.ValidationErrors.Any();
                        if (hasErrors)
                        {
                            // Only the first matching entry's errors are used if the service
                            // reports the same voucher more than once.
                            fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                        }
                        else
                        {
                            // Every paired invoice ends with a non-null error list, which the Add
                            // and Any calls below depend on.
                            if (fv.SelectedInvoices.PostingValidationErrorsList != null)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                            }
                            else
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList = new List<string>();
                            }
                        }

                        if (fv.SelectedInvoices.Entity != null)
                        {
                            // A cut-off result adds the message to every selected invoice, so all
                            // of them then count as failed; three selected invoices would give
                            // three failures and zero successes.
                            if (validationResults.IsPostingDateBeforeCutOff)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Add(
                                  string.Format(Messages.InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage,
                                      date.Value.ToString(Constants.ApplicationDateFormat)));
                            }
                        }
                    });

                    // Any invoice with at least one message, whether from the service or the
                    // cut-off check, is treated as failed.
                    var failedInvoiceList = selectedVouchersWithFailures
                        .Where(x => x.SelectedInvoices.PostingValidationErrorsList.Any())
                        .Select(x => x.SelectedInvoices).ToList();


                    var successInvoiceCount = 0;
                    // A concurrent-processing error forces the success count to zero. Otherwise,
                    // for example, five selected with two failed gives three successes.
                    if (!validationResults.IsConcurrentProcessError)
                    {
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;
                    }

                    // Failures open the summary dialog; a clean run shows the success alert and
                    // sends two refresh messages to other listeners.
                    if (failedInvoiceList.Any())
                    {
                        var postSummary = new PostInvoiceSummaryDialogViewModel(NavigationContext, selectedInvoicesCount,
                            successInvoiceCount, failedInvoiceList);

                        VMService.DialogService.ShowInContext("AccountsPayable",
                            "PostInvoiceSummaryDialogView", postSummary, NavigationContext);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.InvoicePostSussessMessage);
                        Messenger.Default.Send("Refresh Pre Payment After Post");
                        Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));
                    }
                }
            }
            // Runs whatever the outcome, even with an empty selection, so the list and menu always
            // reload after a post attempt.
            Refresh(Parameter);
            RemoveIsBusy();
        }

        private async Task PostInvoiceCreate(DateTime? date)
        {
            AddIsBusy();
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AccountsPayablePostingSummary validationResults = null;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    // The request carries only the first selected voucher, so this path posts a
                    // single invoice.
                    var req = new PFAPInvoicePostingRequest();
                    req.CoyId = AccountingCompanyId;
                    // The request takes the date as passed; the midnight, unspecified-kind date
                    // made below is used only for the cut-off message.
                    req.PostingDate = date.Value;
                    req.VoucherId = InvoiceList.SelectedItems.Select(x => x.Entity.VoucherNumber).FirstOrDefault(); ;
                    // Only an "F" origin with a company id calls the service; otherwise
                    // validationResults stays null and only Refresh runs.
                    if (InvoiceList.SelectedItem.Entity.InhOrigin == "F" && !string.IsNullOrEmpty(AccountingCompanyId))
                    {
                        date = date.Value.Date;
                        date = new DateTime(date.Value.Ticks, DateTimeKind.Unspecified);
                        var result = await VMService.DataService.AccountsServiceCoreAPI.InvoicePostingDisbPostCreate(req, cancelToken);
                        validationResults = result;
                    }
                }
                catch (OperationCanceledException)
                {

                }

                // Failure pairing, cut-off messages and counting work as in PostInvoice.
                if (validationResults != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
                {
                    var selectedVouchersWithFailures = InvoiceList.SelectedItems
                        .GroupJoin(
                            validationResults.FailedVouchers,
                            selected => selected.Entity.VoucherNumber,
                            fv => fv.VoucherNumber,
                            (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g }
                        ).ToList();

                    var selectedInvoicesCount = InvoiceList.SelectedItemCount;

                    selectedVouchersWithFailures.ForEach(fv =>
                    {
                        var hasErrors = fv.ValidationErrors.Any();
                        if (hasErrors)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                        }
                        else
                        {
                            if (fv.SelectedInvoices.PostingValidationErrorsList != null)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                            }
                            else
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList = new List<string>();
                            }
                        }

                        if (fv.SelectedInvoices.Entity != null)
                        {
                            if (validationResults.IsPostingDateBeforeCutOff)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Add(
                                  string.Format(Messages.InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage,
                                      date.Value.ToString(Constants.ApplicationDateFormat)));
                            }
                        }
                    });

                    var failedInvoiceList = selectedVouchersWithFailures
                        .Where(x => x.SelectedInvoices.PostingValidationErrorsList.Any())
                        .Select(x => x.SelectedInvoices).ToList();

                    var successInvoiceCount = 0;
                    if (!validationResults.IsConcurrentProcessError)
                    {
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;
                    }

                    if (failedInvoiceList.Any())
                    {
                        var postSummary = new PostInvoiceSummaryDialogViewModel(NavigationContext, selectedInvoicesCount,
                            successInvoiceCount, failedInvoiceList);

                        VMService.DialogService.ShowInContext("AccountsPayable",
                            "PostInvoiceSummaryDialogView", postSummary, NavigationContext);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.InvoicePostSussessMessage);
                        Messenger.Default.Send("Refresh Pre Payment After Post");
                        Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));
                    }
                }
            }
            Refresh(Parameter);
            RemoveIsBusy();
        }

        private async void GetDisbPostInv(DisbPostInvRequest request)
        {
            await DisbPostInv(request);
        }

        /// <summary>
        /// Unlike the other posting paths, this one sends the refresh message after every run,
        /// including failed or skipped calls.
        /// </summary>
        private async Task DisbPostInv(DisbPostInvRequest request)
        {
            AddIsBusy();
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AccountsPayablePostingSummary validationResults = null;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                try
                {
                    if (InvoiceList.SelectedItem.Entity.InhOrigin == "F" && !string.IsNullOrEmpty(AccountingCompanyId))
                    {
                        // Truncating to midnight and marking the kind unspecified changes the
                        // caller's request object before it is sent.
                        request.postingDate = request.postingDate.Date;
                        request.postingDate = new DateTime(request.postingDate.Ticks, DateTimeKind.Unspecified);
                        var result = await VMService.DataService.AccountsServiceCoreAPI.InvoicePostingDisbPostUpdate(request, cancelToken);
                        validationResults = result;
                    }
                }
                catch (OperationCanceledException)
                {

                }

                // Failure pairing and counting match PostInvoice, using the request's normalised
                // date in the cut-off message.
                if (validationResults != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
                {
                    var selectedVouchersWithFailures = InvoiceList.SelectedItems
                        .GroupJoin(
                            validationResults.FailedVouchers,
                            selected => selected.Entity.VoucherNumber,
                            fv => fv.VoucherNumber,
                            (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g }
                        ).ToList();

                    var selectedInvoicesCount = InvoiceList.SelectedItemCount;

                    selectedVouchersWithFailures.ForEach(fv =>
                    {
                        var hasErrors = fv.ValidationErrors.Any();
                        if (hasErrors)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                        }
                        else
                        {
                            if (fv.SelectedInvoices.PostingValidationErrorsList != null)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                            }
                            else
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList = new List<string>();
                            }
                        }

                        if (fv.SelectedInvoices.Entity != null)
                        {
                            if (validationResults.IsPostingDateBeforeCutOff)
                            {
                                fv.SelectedInvoices.PostingValidationErrorsList.Add(
                                  string.Format(Messages.InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage,
                                      request.postingDate.ToString(Constants.ApplicationDateFormat)));
                            }
                        }
                    });

                    var failedInvoiceList = selectedVouchersWithFailures
                        .Where(x => x.SelectedInvoices.PostingValidationErrorsList.Any())
                        .Select(x => x.SelectedInvoices).ToList();

                    var successInvoiceCount = 0;
                    if (!validationResults.IsConcurrentProcessError)
                    {
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;
                    }

                    if (failedInvoiceList.Any())
                    {
                        var postSummary = new PostInvoiceSummaryDialogViewModel(NavigationContext, selectedInvoicesCount,
                            successInvoiceCount, failedInvoiceList);

                        VMService.DialogService.ShowInContext("AccountsPayable",
                            "PostInvoiceSummaryDialogView", postSummary, NavigationContext);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.InvoicePostSussessMessage);
                        Messenger.Default.Send("Refresh Pre Payment After Post");
                    }
                }
            }
            Messenger.Default.Send(new PostFixtureRefreshMessage(InvoiceCommentFunctionality.SelectForPayment));
            Refresh(Parameter);
            RemoveIsBusy();
        }

        /*Rollback Invoice*/
        public bool CanRollbackInvoice()
        {
            // Requires exactly one selected invoice with a non-empty AstId and a navigation
            // parameter.
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1 && InvoiceList.SelectedItems.First().Entity != null && !string.IsNullOrEmpty(InvoiceList.SelectedItems.First().Entity.AstId) && Parameter != null)
                return true;
            return false;
        }

        public void RollbackInvoice()
        {
            // Reads the first selection before the null checks below and relies on
            // CanRollbackInvoice having ensured one exists. A disabled rollback shows a warning
            // built from the invoice's Origin and stops.
            if (InvoiceList.SelectedItems.FirstOrDefault().Entity.DisableInvoiceRollback.HasValue &&
                InvoiceList.SelectedItems.FirstOrDefault().Entity.DisableInvoiceRollback.Value)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(Messages.RollbackDisableMessage, InvoiceList.SelectedItems.FirstOrDefault().Entity.Origin));
                return;
            }

            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.FirstOrDefault() != null && Parameter != null)
            {
                if (!string.IsNullOrEmpty(AccountingCompanyId))
                {
                    // Search is passed as a callback so the dialog can reload this list after the
                    // rollback.
                    _rollbackInvoice = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.Rollback, AccountingCompanyId, InvoiceList.SelectedItems.FirstOrDefault().Entity, Search);
                    VMService.DialogService.ShowInContext("AccountsPayable", "InvoiceCommentDialogView", _rollbackInvoice, NavigationContext);
                }
            }
        }
        #endregion Functional Methods

        #region DownloadInvoiceDocument
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // Starts the download without awaiting it, so the command returns at once while the
            // busy marker tracks the work.
            Task task = GetInvoiceDocument(selectedDocument);
        }
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                AddIsBusy();
                try
                {
                    // Replacing the shared token before the request gives this download its own
                    // current token.
                    ReleaseCurrentCancelationToken();
                    var cancelToken = CreateCurrentCancelationToken();
                    var path = string.Empty;

                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber,
                    }, null, cancelToken);

                    // An empty or blank path means nothing was saved, so nothing is opened;
                    // otherwise the file opens with the system's default handler.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Runs in finally so the busy marker is removed after success, cancellation or
                    // any other exception.
                    RemoveIsBusy();
                }
            }
        }

        #endregion DownloadInvoiceDocument

        #region Clear Filters

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications lets all columns be cleared with a single update,
                // instead of one refilter per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        #endregion Clear Filters

        #region Export 

        private async void ExportAvailableForPostingList(VGridView grid)
        {
            // Exports at once when not in PO mode. In PO mode the list must exist, not be busy,
            // and either have every page loaded or be empty; a list that is still paging gets the
            // error alert instead.
            if ((!_isForEntity) || (_isForEntity && InvoiceList != null && !InvoiceList.IsBusy && (InvoiceList.IsAllPagesLoaded || !InvoiceList.Any())))
            {
                // Stored for SetCulture and CreateWorkbook, which read the grid from this field.
                _dataGrid = grid;
                await ExportAvailableForPostingListAsync(); 
            }
            else if (_isForEntity)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAvailableForPostingListAsync()
        {
            // Formatting during the build follows the grid's culture when it differs from the
            // thread's; RestoreCulture undoes this after the download.
            SetCulture();

            var format = new XlsxFormatProvider();
            // Hour, minute and second are not zero-padded, so 14:05:09 gives "14-5-9" after the
            // short date.
            var fileName = string.Format("AvailableForPosting_{0}_{1} {2}-{3}-{4}", AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook(_dataGrid);
            format.Export(workbook, stream);
            // Rewound so the document service reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the format provider's first supported extension.
            response.Identifier = fileName + format.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            RestoreCulture();

            // An empty path means the download produced no file, so no alert is shown and nothing
            // is opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                Process.Start(path);
            }
        }

        private void SetCulture()
        {
            // Only grids that respect their localization language change the thread culture.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo newCulture = null;
                newCulture = _dataGrid.Language.GetSpecificCulture();
                // The culture is swapped only when the names differ, compared case-insensitively,
                // so an unchanged culture leaves _cultureToRestore null.
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, newCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = newCulture;
                }
            }
        }

        private void RestoreCulture()
        {
            // Does nothing when no culture was saved, and clears the field after restoring so a
            // second call has no effect.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook result = new Workbook();
            Worksheet worksheet = result.Worksheets.Add();
            // Turning history off stops the spreadsheet model from recording undo steps for each
            // cell write.
            result.History.IsEnabled = false;

            /*Take columns that can be seen by the user, except first column*/
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().Where(c => c.IsVisible).OrderBy(c => c.DisplayIndex).ToList();
            // The first visible column in display order is dropped; on an empty list
            // FirstOrDefault gives null and Remove just returns false.
            columns.Remove(columns.FirstOrDefault());

            /*Set width of columns depending on group descriptors length 
              and column count of the grid view.*/
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);

            /*Set the format for every column*/
            SetFormatForColumn(worksheet, columns);

            /*Start Row Index = 0, and 
              number of rows occupied by the header (in this case 1)*/
            int startRowIndex = 0;

            /*If column headers are visible, the export should contain them as well*/
            if (grid.ShowColumnHeaders)
            {
                // Headers shift data down one row. With headers, rows 0–1 hold the title, row 2
                // the headers and data starts at row 3; without headers, data starts at row 2.
                AddHeaderRow(result, worksheet, ((int)grid.GroupDescriptors.Count), columns);
                startRowIndex = 1;
            }

            /*Add data rows*/
            AddDataRows(result, worksheet, startRowIndex, 0, grid.Items, columns);

            return result;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            // Every exported column gets Arial at 8 points, which is about 10.67 pixels after
            // conversion.
            ThemableFontFamily fontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                // The columns were filtered to visible ones, so this leaves each exported column
                // shown.
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                /*Aligment of each column*/
                var align = columns[i].TextAlignment;
                // Left and right map directly; every other alignment, including justified, becomes
                // centred.
                switch (align)
                {
                    case TextAlignment.Left:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                        break;
                    case TextAlignment.Right:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                        break;
                    default:
                        worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                        break;
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The group-descriptor count is discarded, so headers always start at column 0 and
            // line up with the data, which AddDataRows also writes from column 0.
            numberOfGroupDescriptors = 0;
            var startColumnIndex = numberOfGroupDescriptors;

            /*Sets gixed height to the current row*/
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            /*Setup the header style*/
            var gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            /*Add the name of each column to the appropriate cell in the first row*/
            for (int i = 0; i < columns.Count; i++)
            {
                // TextBlock headers contribute their text, other headers their ToString, and a
                // null header leaves the cell empty but still styled.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            var gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", Telerik.Windows.Documents.Spreadsheet.PropertySystem.CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // The title spans rows 0–1 across every exported column, and only its top-left cell
            // gets the value and formatting.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue("AVAILABLE FOR POSTING  - " + _coyIdShortName);

            /*Positions Heading within single big cell*/
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Center);

            ////TO BE USED FOR HEADER COLOR IF NEEDED
            IFill fill = new PatternFill(PatternType.None, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            /*Fill the data*/
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    // The header row is 30 points (40 pixels); every other row in range is 20
                    // points (about 26.67 pixels).
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // Loop indexes at or beyond the item count only set row heights and write no
                // cells.
                if (rowIndex >= items.Count)
                {
                    continue;
                }

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    // Reads the value through the column's own binding, so the export matches what
                    // the grid displays, before formatting.
                    object item = columns[columnIndex].GetValueForItem(items[rowIndex]);

                    if (item != null && item is DateTime)
                    {
                        // Dates become short-date text in the current culture, which SetCulture
                        // may have switched, and the time part is dropped.
                        item = ((DateTime)item).Date.ToShortDateString();
                    }

                    if (item != null && item is decimal)
                    {
                        // Decimal.Round defaults to banker's rounding, so 2.345 becomes 2.34 and
                        // 2.355 becomes 2.36.
                        item = Decimal.Round((decimal)(item), 2);
                    }

                    int dataRowIndex = startRowIndex + rowIndex + 2;
                    int dataColumnIndex = startColumnIndex + columnIndex;
                    if (item != null && item is decimal)
                    {
                        double dollarsAmount = 0;
                        // The decimal text is parsed back under the same current culture that
                        // produced it, and it is written as a number so the sheet can still sum
                        // it.
                        dollarsAmount = Math.Round(Convert.ToDouble(item.ToString()), 2);

                        // The number format shows thousands separators and two decimals; for
                        // example, 1234.5 is displayed as 1,234.50.
                        worksheet.Cells[dataRowIndex, dataColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[dataRowIndex, dataColumnIndex].SetValue(dollarsAmount);
                    }
                    else
                    {
                        worksheet.Cells[dataRowIndex, dataColumnIndex].SetValue(item != null ? item.ToString() : null);
                    }
                    worksheet.Cells[dataRowIndex, dataColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }
        private static double PointToPixelConverter(double point)
        {
            /*The point value is divided by 0.75, since 1 pixel = 0.75 pt*/
            const double pointToPixelScaleFactor = 0.75;
            // For example, 20 points / 0.75 = 26.67 pixels and 60 points / 0.75 = 80 pixels.
            return point / pointToPixelScaleFactor;
        }

        #endregion Export 

        #region Cleanup

        public override void Cleanup()
        {
            // Items are cleaned up before the collection itself, and the completion callback is
            // detached so the collection keeps no reference back to this view model.
            if (_invoiceList != null)
            {
                _invoiceList.CleanupItems();
                _invoiceList.Cleanup();
                _invoiceList.OnRefreshComplete = null;
                _invoiceList = null;
            }

            if (_searchRequest != null)
            {
                SearchRequest = null;
            }
            if (_bankDetailDialog != null)
            {
                _bankDetailDialog.Cleanup();
                _bankDetailDialog = null;
            }

            if (_rollbackInvoice != null)
            {
                _rollbackInvoice.Cleanup();
                _rollbackInvoice = null;
            }
            if (_invoiceContextMenu != null)
            {
                _invoiceContextMenu.Clear();
                _invoiceContextMenu = null;
            }

            // Removing the registration stops approval messages from reloading a view model that
            // has been cleaned up.
            Messenger.Default.Unregister<bool>(this, "ApproveFromNonPO", RefreshOnApproval);

            // Nulling the commands makes RaiseCommandChanges skip them, and any later read of a
            // command property creates a new one.
            _displayInvoiceDetailCommand = null;
            _displayBankDetailCommand = null;
            _postInvoicesCommand = null;
            _rollbackInvoiceCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _exportCommand = null;
            _createInvoiceMemoCommand = null;
            _dataGrid = null;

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

            _cultureToRestore = null;
            _additionalColumnCheckUncheckedCommand = null;
            _orderDetailCommand = null;
            _clearFilterCommand = null;
            // Runs last so the base class cleans up after this class's own resources are gone.
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
