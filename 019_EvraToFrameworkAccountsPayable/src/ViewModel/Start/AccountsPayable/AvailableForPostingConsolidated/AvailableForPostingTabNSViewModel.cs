/*
 * Drives the accounts payable tab that lists invoices ready for posting for one accounting
 * company. The tab lets the user post, roll back, write memos, open invoice, bank and order
 * details, load line details, download documents and export the grid to an xlsx workbook. Refresh
 * rebuilds the context menu from permissions and builds a new invoice collection. The collection
 * reports back through RaiseCommandChanges, which keeps command availability and the selected
 * total in step with the selection. Posting is a dialog round trip: the dialog calls PostInvoice
 * with the chosen date and SelectInvalidInvoices with rejected items, which are held until the
 * next Refresh. Cleanup tears down the collections and commands and unregisters the messenger
 * subscription.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated
{
    /// <summary>
    /// Tab view model whose parameter is the selected accounting company preview; every action
    /// reads the current selection from InvoiceList.
    /// </summary>
    public class AvailableForPostingTabNSViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields

        /// <summary>
        /// Backs IsAccountVisible. Its value is a constructor argument of each new invoice
        /// collection, so toggling it only takes effect when SetSelectedColumnsNumber builds a new
        /// collection.
        /// </summary>
        private bool _isAccountVisible;

        private bool _isEnteredByVisible;

        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isPostInvoicesVisible;
        private bool _isRollbackInvoiceVisible;
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        /// <summary>
        /// Set from outside before Refresh or a column toggle; it is handed to the next invoice
        /// collection that is built and then cleared, so it applies to one load only.
        /// </summary>
        public string DefaultSelectedInvoice;
        private InvoiceCommentNSDialogViewModel _rollbackInvoice;
        private BankDetailDialogViewModel _bankDetailDialog;

        /// <summary>
        /// Sum of FunctionalAmount over the selected invoices, recomputed by RaiseCommandChanges.
        /// </summary>
        private decimal _totalFunctionalAmount;
        private AvailableForPostingCollectionNSViewModel _invoiceList;
        private List<MenuItem> _invoiceContextMenu;
        private string _exportFileName;
        /// <summary>
        /// Company id of the last Refresh that built a list; used in the exported file name.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Company label shown in the exported worksheet title; which display text is used depends
        /// on whether the company is company level.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Non-null only between SetCulture and RestoreCulture, and only when SetCulture actually
        /// switched the thread culture.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private bool _isCreateMemoActionVisible;
        /// <summary>
        /// Invoices the posting dialog reported as invalid; kept until the next Refresh hands them
        /// to the new collection, then cleared.
        /// </summary>
        private List<AvailableForPostingWrapper> _nonProcessedInvoices;
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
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
        /// Holds one wrapper per additional-column enum value, all unselected at construction;
        /// SetSelectedColumnsNumber keeps its SelectedItemCount current.
        /// </summary>
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        /// <summary>
        /// Set to true by Refresh only for accounts that are not company level and whose user holds
        /// the matching permission; the two flags below follow the same rule.
        /// </summary>
        public bool IsPostInvoicesVisible
        {
            get { return _isPostInvoicesVisible; }
            set { Set(() => IsPostInvoicesVisible, ref _isPostInvoicesVisible, value); }
        }

        public bool IsRollbackInvoiceVisible
        {
            get { return _isRollbackInvoiceVisible; }
            set { Set(() => IsRollbackInvoiceVisible, ref _isRollbackInvoiceVisible, value); }
        }

        /// <summary>
        /// Created on the first line-details request and reused, emptied through Cleanup, on later
        /// requests.
        /// </summary>
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }

        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }

        public AvailableForPostingCollectionNSViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        /// <summary>
        /// Rebuilt from scratch on every Refresh, so permission-dependent entries never pile up
        /// across refreshes.
        /// </summary>
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }

        /// <summary>
        /// Built from the company id and the current short date, for example
        /// "&lt;company&gt;_Available For Posting_&lt;short date&gt;".
        /// </summary>
        public string ExportFileName
        {
            get
            {
                return _exportFileName;
            }

            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }

        /// <summary>
        /// Besides gating the menu entry, this flag is passed to the invoice detail dialog.
        /// </summary>
        public bool IsCreateMemoActionVisible
        {
            get { return _isCreateMemoActionVisible; }
            set { Set(() => IsCreateMemoActionVisible, ref _isCreateMemoActionVisible, value); }
        }

        private bool _showVChatOnView;
        /// <summary>
        /// True only when the tab was built for a Company entity type; forwarded to the invoice
        /// detail dialog.
        /// </summary>
        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Each command is created lazily on first access of its property; Cleanup nulls these
        /// fields, so a later access builds a fresh command.
        /// </summary>
        private RelayCommand _displayInvoiceDetailCommand;

        private RelayCommand<object> _getLineDetailsCommand;

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;

        /// <summary>
        /// Gets the GetLineDetailsCommand.
        /// </summary>
        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                return _getLineDetailsCommand
                    ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }

        /// <summary>
        /// Gets the AdditionalColumnCheckUncheckedCommand.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand
                    ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }
        /// <summary>
        /// Gets the DisplayInvoiceDetailCommand.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand
                    ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand _displayBankDetailCommand;

        /// <summary>
        /// Gets the DisplayBankDetailCommand.
        /// </summary>
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand
                    ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        private RelayCommand _postInvoicesCommand;

        /// <summary>
        /// Gets the PostInvoicesCommand.
        /// </summary>
        public RelayCommand PostInvoicesCommand
        {
            get
            {
                return _postInvoicesCommand
                    ?? (_postInvoicesCommand = new RelayCommand(PostInvoiceList, CanPostInvoiceList));
            }
        }

        private RelayCommand _rollbackInvoiceCommand;

        /// <summary>
        /// Gets the RollbackInvoiceCommand.
        /// </summary>
        public RelayCommand RollbackInvoiceCommand
        {
            get
            {
                return _rollbackInvoiceCommand
                    ?? (_rollbackInvoiceCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice));
            }
        }

        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;

        /// <summary>
        ///  Gets the DownloadInvoiceDocumentCommand command.
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand
                    ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        private RelayCommand _createInvoiceMemoCommand;

        /// <summary>
        /// Gets the CreateInvoiceMemoCommand.
        /// </summary>
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                return _createInvoiceMemoCommand
                    ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo));
            }
        }

        private RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;

        /// <summary>
        /// Gets the Order Grid View Detail Double Clicked DetailCommand.
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ??
                       (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        #endregion
        #region Export
        /// <summary>
        /// Gets the Export Command.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Grid captured by the export handler; SetCulture and CreateWorkbook read it, so it must
        /// be assigned before the export runs.
        /// </summary>
        private VGridView _dataGrid = null;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // This command has no CanExecute predicate, so ExportAvailableForPostingList
                // checks the list state itself.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportAvailableForPostingList));
            }
        }
        #endregion
        /// <summary>
        /// Design-time constructor: uses a design navigation context and an empty collection so a
        /// designer can bind without data services.
        /// </summary>
        public AvailableForPostingTabNSViewModel()
        : base(NavigationContext.DesignContext(), "AVAILABLE FOR POSTING", false)
        {
            InvoiceList = new AvailableForPostingCollectionNSViewModel();
        }

        /// <summary>
        /// Runtime constructor: wires the approval message, seeds the optional-column list and
        /// decides chat visibility from the entity type.
        /// </summary>
        public AvailableForPostingTabNSViewModel(INavigationContext context, VesselEntityType coyType)
            : base(context, "AVAILABLE FOR POSTING", false)
        {
            // Any bool message sent with the "ApproveFromNonPO" token re-runs Search; Cleanup
            // removes this registration with the same token and handler.
            Messenger.Default.Register<bool>(this, "ApproveFromNonPO", RefreshOnApproval);
            // Builds one unselected wrapper for each value of the additional-column enum.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
            ShowVChatOnView = coyType == VesselEntityType.Company;
        }

        #region Overrides of ViewModelBase

        /// <summary>
        /// Clears the old list and visibility flags, rebuilds the context menu from the parameter's
        /// company type and permissions, and then, if the financial year is known, loads a new
        /// invoice collection.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Reset must run first so the previous collection is cleaned up before InvoiceList is
            // replaced or left null.
            Reset();
            IsPostInvoicesVisible = false;
            IsRollbackInvoiceVisible = false;
            IsCreateMemoActionVisible = false;
            InvoiceContextMenu = new List<MenuItem>();

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
            {
                // Post, rollback and memo actions are only offered when the company type is not
                // company level.
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.CompanyLevel))
                {
                    // Each action is checked against its own security key; only keys with
                    // Permission true add the visibility flag and the menu entry.
                    if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "8FE3BEB4-4A6E-43FF-9CB0-338AB22B8328").Permission)
                    {
                        IsPostInvoicesVisible = true;
                        InvoiceContextMenu.Add(new MenuItem() { Label = "Post Invoices", Command = PostInvoicesCommand, Icon = "PostInvoiceGeometry" });
                    }
                    if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "FB074D62-089B-43B8-8FC9-28AC2D79F600").Permission)
                    {
                        IsRollbackInvoiceVisible = true;
                        InvoiceContextMenu.Add(new MenuItem() { Label = "Rollback Invoice", Command = RollbackInvoiceCommand, Icon = "RollbackGeometry" });
                    }
                    if (VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission)
                    {
                        IsCreateMemoActionVisible = true;
                        InvoiceContextMenu.Add(new MenuItem() { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
                    }
                }
            }
            // Bank detail and View entries are added whatever the company type or permissions;
            // their CanExecute predicates still need exactly one selected invoice.
            InvoiceContextMenu.Add(new MenuItem() { Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });
            InvoiceContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

            // Without either financial year start value no collection is built, so InvoiceList
            // stays null from Reset and every list-based command stays disabled.
            if (parameter != null && (parameter.FinancialYearStart.HasValue || parameter.FinancialYearStartDate.HasValue))
            {
                // The collection receives RaiseCommandChanges as a callback and the pending
                // default invoice, which is cleared right after so it is used once.
                InvoiceList = new AvailableForPostingCollectionNSViewModel(NavigationContext, parameter.AccountingCompanyId, IsAccountVisible, RaiseCommandChanges, InvoiceStatusCategory.ReadyForPosting, DefaultSelectedInvoice);
                DefaultSelectedInvoice = null;
                // After each collection refresh, command availability and the selected total are
                // recomputed.
                InvoiceList.OnRefreshComplete = delegate
                {
                    RaiseCommandChanges();
                };
                // Invalid invoices from the last posting are passed on to the fresh list once and
                // then dropped here.
                InvoiceList.NonProcessedInvoices = _nonProcessedInvoices;
                _nonProcessedInvoices = null;
                Search();
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString(), Array.Empty<object>());
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;
                // Company-level accounts use the combined company and name display; others use the
                // accounting company display. The value becomes the worksheet title.
                _coyIdShortName = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.CompanyLevel) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
            }

        }

        #endregion

        #region Private Method

        /// <summary>
        /// Command handler taking the voucher number as an object; it does nothing unless a
        /// parameter is set and both the voucher and the company id are non-blank.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {
            string voucherNumber = voucher as string;

            if (Parameter != null)
            {
                if (!string.IsNullOrWhiteSpace(voucherNumber) &&
                    !string.IsNullOrWhiteSpace(Parameter.Entity.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.Entity.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Loads account lines for a voucher into LineDetailsList, showing busy while the call
        /// runs; an empty or null result leaves the list empty.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            // The collection instance is kept after the first call so bindings to it stay valid;
            // later calls only empty it.
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }

            // Swaps in a fresh token from the base class; posting and document download use the
            // same pair of calls, so these requests share one current token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            IList<Lookup> result = null;
            LineDetailsList.AddIsBusy();

            try
            {
                // The guard repeats the caller's check with IsNullOrEmpty; if it fails, result
                // stays null and nothing is added.
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }

                if (result != null && result.Any())
                {
                    LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
                // suppress if operation is cancelled.
            }
            finally
            {
                LineDetailsList.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handler for checking or unchecking an optional column. It ignores anything that is not a
        /// column wrapper, then updates the selected count and the matching visibility flag.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper columnItem = null;

            if (item != null)
            {
                columnItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && columnItem != null)
            {
                // The count is recomputed from all wrappers rather than adjusted by one, so
                // repeated events cannot drift it.
                AdditionalColumnsWrapper.SelectedItemCount =
                    AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // The account column is baked into the collection at construction, so toggling it
                // builds a new collection with the current default invoice and searches again.
                if (columnItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = columnItem.IsSelected;

                    InvoiceList = new AvailableForPostingCollectionNSViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, RaiseCommandChanges, InvoiceStatusCategory.ReadyForPosting, DefaultSelectedInvoice);
                    Search();
                }
                else if (columnItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = columnItem.IsSelected;
                }
                // Cleared after either branch, so a pending default selection survives at most one
                // rebuild.
                DefaultSelectedInvoice = null;

                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString(), Array.Empty<object>());
            }
        }

        /// <summary>
        /// Cleans the collection's items, then the collection, then drops the reference; callers
        /// rely on InvoiceList being null afterwards.
        /// </summary>
        private void Reset()
        {
            if (InvoiceList != null)
            {
                InvoiceList.CleanupItems();

                InvoiceList.Cleanup();

                InvoiceList = null;
            }
        }

        /// <summary>
        /// A memo needs exactly one selected invoice and an active company.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1 && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Copies the company id, voucher number and header id of the single selected invoice into
        /// a header and opens the memo dialog; it relies on CanCreateInvoiceMemo guaranteeing a
        /// selection.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            InvoiceHeader selectedInv = new InvoiceHeader()
            {
                AccountingCompanyID = InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID,
                VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                InvoiceHeaderId = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId
            };
            VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, selectedInv);
        }

        /// <summary>
        /// Opens the purchasing order for a row only when the row, its entity, its order and its
        /// company id are all present; otherwise it does nothing.
        /// </summary>
        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Re-evaluates CanExecute for every command already created and recomputes
        /// TotalFunctionalAmount. Commands not yet accessed are skipped because their fields are
        /// still null.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this._displayInvoiceDetailCommand != null)
            {
                this._displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
            if (this._displayBankDetailCommand != null)
            {
                this._displayBankDetailCommand.RaiseCanExecuteChanged();
            }
            if (this._postInvoicesCommand != null)
            {
                this._postInvoicesCommand.RaiseCanExecuteChanged();
            }
            if (this._rollbackInvoiceCommand != null)
            {
                this._rollbackInvoiceCommand.RaiseCanExecuteChanged();
            }
            if (this._exportCommand != null)
            {
                this._exportCommand.RaiseCanExecuteChanged();
            }
            if (this._createInvoiceMemoCommand != null)
            {
                this._createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }
            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                // Sums the functional amount of the selected rows, for example 100.50 and 200.25
                // give 300.75; with no selection the sum is 0.
                TotalFunctionalAmount = InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
            }
        }

        /// <summary>
        /// The bool payload of the approval message is ignored; any such message reloads the list.
        /// </summary>
        private void RefreshOnApproval(bool obj)
        {
            Search();
        }

        /// <summary>
        /// Refreshes the list inside a busy scope when one exists, then updates command states even
        /// when there is no list.
        /// </summary>
        private void Search()
        {
            if (InvoiceList != null)
            {
                AddIsBusy();
                InvoiceList.Refresh();
                RemoveIsBusy();
            }

            this.RaiseCommandChanges();
        }

        #endregion
        #region Command

        #region DisplayInvoiceDetailCommand

        /// <summary>
        /// Determine whether the DisplayInvoiceDetailCommand can execute or not.
        /// </summary>
        /// <returns></returns>
        public bool CanShowInvoiceDetail()
        {
            // Enabled only when exactly one invoice is selected.
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Method to execute the DisplayInvoiceDetailCommand.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            // Opens the invoice dialog for the first selected invoice with its company id, voucher
            // and header id, the memo flag, the approval type and the chat flag.
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AccountsPayableInvoice selectedInv = InvoiceList.SelectedItems.FirstOrDefault().Entity;
                if (selectedInv != null)
                {
                    // Agent and vessel revenue invoices get an approval type; any other source
                    // type passes null.
                    AwaitingApprovalInvoiceTypeEnum? awaitingApprovalInvType = GetApprovalInvoiceType(selectedInv);
                    VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID, selectedInv.VoucherNumber, selectedInv.InvoiceHeaderId, IsCreateMemoActionVisible, false, awaitingApprovalInvType, ShowVChatOnView);
                }
            }
        }
        #endregion

        #region DisplayBankDetailCommand

        /// <summary>
        /// Determine whether the DisplayBankDetailCommand can execute or not.
        /// </summary>
        /// <returns></returns>
        public bool CanShowBankDetail()
        {
            // Bank detail needs exactly one selected invoice; ShowBankDetail depends on this to
            // read the first selection.
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Method to execute the DisplayBankDetailCommand.
        /// </summary>
        public void ShowBankDetail()
        {

            // Passes the supplier id and name of the single selected invoice to the bank detail
            // view.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        #endregion

        #region PostInvoicesCommand

        /// <summary>
        /// Determine whether the PostInvoicesCommand can execute or not.
        /// </summary>
        /// <returns></returns>
        public bool CanPostInvoiceList()
        {
            // Posting needs at least one selected invoice, a parameter and an active company.
            return InvoiceList != null && InvoiceList.SelectedItemCount > 0 && Parameter != null && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Method to execute the PostInvoicesCommand.
        /// </summary>
        public void PostInvoiceList()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                string voucherNumber = null;

                // The dialog label is "Multi" for two or more selections and the invoice number
                // for a single one, for example three selections give "Multi".
                if (InvoiceList.SelectedItemCount > 0)
                {
                    if (InvoiceList.SelectedItemCount > 1)
                    {
                        voucherNumber = "Multi";
                    }
                    else if (InvoiceList.SelectedItemCount == 1)
                    {
                        // Only take 1 selected item in the InvoiceList and display the voucher on popup
                        voucherNumber = InvoiceList.SelectedItems.Select(x => x.Entity.InvoiceNumber).FirstOrDefault().ToString();
                    }
                }

                // A copy of the selection is passed, so later selection changes here do not alter
                // the list the dialog holds.
                VMService.ModuleNavigationService.AccountsPayable.PostInvoiceNSDialogView(NavigationContext, Parameter, voucherNumber, InvoiceList.SelectedItems.ToList(), GetPostInvoiceDateVMSave, SelectInvalidInvoices);
            }
        }

        /// <summary>
        /// Callback from the posting dialog; the object is cast to a list of wrappers, and null or
        /// empty input changes nothing.
        /// </summary>
        private void SelectInvalidInvoices(object invalidInvoiceList)
        {
            var invalidInvoices = invalidInvoiceList == null ? null : (List<AvailableForPostingWrapper>)invalidInvoiceList;

            if (invalidInvoices != null && invalidInvoices.Any())
            {
                // Kept so the next Refresh can hand these to the new collection, and removed from
                // the current selection so they are not posted.
                _nonProcessedInvoices = invalidInvoices;
                foreach (AvailableForPostingWrapper itemToRemove in invalidInvoices)
                {
                    InvoiceList.SelectedItems.Remove(itemToRemove);
                }
            }
        }

        /// <summary>
        /// Bridges the dialog's synchronous date callback to the async posting call.
        /// </summary>
        private async void GetPostInvoiceDateVMSave(DateTime? date)
        {
            await PostInvoice(date);
        }

        /// <summary>
        /// Posts the selected invoices for the given date, attaches the returned errors and cutoff
        /// warnings to each row, and shows either a summary of failures or a success alert.
        /// </summary>
        private async Task PostInvoice(DateTime? date)
        {
            // The outer busy scope spans the whole method; the inner one spans only the service
            // call. Each AddIsBusy has a matching RemoveIsBusy.
            this.AddIsBusy();
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AccountsPayablePostingSummaryResponse validationResults = null;
                // One request entry per selected invoice, carrying that invoice's company id and
                // voucher number, all under the parent company id.
                List<InvoicePostingRequest> childCoyList = InvoiceList.SelectedItems.Select(x => new InvoicePostingRequest()
                {
                    CoyId = x.Entity.AccountingCompanyID,
                    VoucherId = x.Entity.VoucherNumber
                }).ToList();

                InvoicePostingMainRequest apiRequest = new InvoicePostingMainRequest()
                {
                    ParentCoyId = Parameter.Entity.AccountingCompanyId,
                    PostingDate = date.Value,
                    InvReq = childCoyList
                };

                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                this.AddIsBusy();
                try
                {
                    AccountsPayablePostingSummaryResponse result = await VMService.DataService.SSFinanceAPI.AccountsPayableInvoicePosting(apiRequest, cancelToken);
                    validationResults = result;
                }
                catch (OperationCanceledException)
                {
                    // suppress if operation is cancelled.
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                // When the call was cancelled, validationResults stays null, no rows are updated
                // and no dialog appears.
                if (validationResults != null)
                {
                    // Left group join by voucher number: every selected row is paired with its
                    // failed-voucher entries, possibly none.
                    var selectedVouchersWithFailures = InvoiceList.SelectedItems
                        .GroupJoin(
                            validationResults.FailedVouchers,
                            selected => selected.Entity.VoucherNumber,
                            fv => fv.VoucherNumber,
                            (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g })
                        .ToList();

                    // The selection count is read before any rows are classified, giving the total
                    // used in the summary.
                    int selectedInvoicesCount = InvoiceList.SelectedItemCount;

                    selectedVouchersWithFailures.ForEach(fv =>
                    {
                        // Rows with failures take the first matching entry's errors; rows without
                        // failures have any earlier errors cleared, so results from an earlier
                        // posting do not linger.
                        bool hasErrors = fv.ValidationErrors.Any();
                        if (hasErrors)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                        }
                        else
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                        }
                        // Invoices that are not agent or vessel revenue get the purchase ledger
                        // cutoff message when the response flags the posting date as before that
                        // cutoff.
                        if (fv.SelectedInvoices.Entity != null && (fv.SelectedInvoices.Entity.AstId != EnumsHelper.GetKeyValue(AccountsSourceType.Agent)) && (fv.SelectedInvoices.Entity.AstId != EnumsHelper.GetKeyValue(AccountsSourceType.VesselRevenue)) && validationResults.IsPostingDateBeforeCutOff)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList.Add(string.Format(Messages.InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage, date.Value.ToString(Constants.ApplicationDateFormat)));
                        }
                        // Agent and vessel revenue invoices are checked against the separate agent
                        // cutoff flag instead.
                        if (fv.SelectedInvoices.Entity != null && (fv.SelectedInvoices.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Agent) || fv.SelectedInvoices.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.VesselRevenue)) && validationResults.IsAgentPostingDateBeforeCutOff)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList.Add(string.Format(Messages.InvoicePostingDateBeforeAgentsLedgerCutOffDateMessage, date.Value.ToString(Constants.ApplicationDateFormat)));
                        }
                    });

                    // A row counts as failed if it has any error, from the service or from a
                    // cutoff message.
                    List<AvailableForPostingWrapper> failedInvoiceList = selectedVouchersWithFailures.Where(x => x.SelectedInvoices.PostingValidationErrorsList.Any()).Select(x => x.SelectedInvoices).ToList();

                    // For example, 5 selected with 2 failed gives a success count of 3; when the
                    // response reports a concurrent process error the success count stays 0.
                    int successInvoiceCount = 0;
                    // calculate successful invoices only if it is not concurrent process error
                    if (!validationResults.IsConcurrentProcessError)
                    {
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;
                    }

                    if (failedInvoiceList.Any())
                    {
                        Dictionary<string, object> inputParameter = new Dictionary<string, object>()
                            {
                               {"TotalCount", selectedInvoicesCount},
                               {"SuccessCount", successInvoiceCount},
                               {"FailedInvoiceList", failedInvoiceList}
                           };
                        // The summary dialog gets the total, success count and failed rows by
                        // name.
                        VMService.ModuleNavigationService.AccountsPayable.PostInvoiceSummaryNSDialogView(NavigationContext, inputParameter);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, Messages.InvoicePostSussessMessage);
                    }
                }
            }

            // Sent whenever this method ends, including after cancellation or an empty selection.
            Messenger.Default.Send(InvoiceCommentFunctionality.SelectForPayment);
            this.RemoveIsBusy();
        }

        #endregion
        #region RollbackInvoiceCommand

        /// <summary>
        /// Determine whether the RollbackInvoiceCommand can execute or not.
        /// </summary>
        /// <returns></returns>
        public bool CanRollbackInvoice()
        {
            // Rollback needs exactly one selected invoice with a non-empty source type, a
            // parameter and an active company.
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1 && InvoiceList.SelectedItems.First().Entity != null && !string.IsNullOrEmpty(InvoiceList.SelectedItems.First().Entity.AstId) && Parameter != null && !Parameter.IsCoyInactive)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Method to execute the RollbackInvoiceCommand.
        /// </summary>
        public void RollbackInvoice()
        {
            // Invoices flagged to disable rollback get an error naming their origin; otherwise the
            // comment dialog opens in rollback mode.
            if (InvoiceList.SelectedItems.FirstOrDefault().Entity.DisableInvoiceRollback != null && InvoiceList.SelectedItems.FirstOrDefault().Entity.DisableInvoiceRollback.Value)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Messages.RollbackDisableMessage, InvoiceList.SelectedItems.FirstOrDefault().Entity.Origin));
            }
            else
            {
                // Search is passed so the dialog can reload this list after the rollback.
                Dictionary<string, object> inputParameter = new Dictionary<string, object>()
                {
                {"Title", InvoiceCommentFunctionality.Rollback },
                {"ChildCoyId",  InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID},
                {"Invoice Details", InvoiceList.SelectedItems.FirstOrDefault().Entity},
                {"RefreshList", (Action)Search},
                {"CoyId", Parameter.AccountingCompanyId}
                };
                VMService.ModuleNavigationService.AccountsPayable.InvoiceCommentNSDialogView(NavigationContext, inputParameter);
            }
        }

        #endregion
        #region Download Document
        /// <summary>
        /// Method to Download Invoice Document
        /// </summary>
        /// <param name="selectedDocument"></param>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // The task is started and not awaited, so the command returns at once; busy state is
            // handled inside GetInvoiceDocument.
            var r = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Requests the invoice document by entity type id, company id and voucher number, and
        /// opens the returned local path when one is given.
        /// </summary>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                string path = string.Empty;
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                // Busy is cleared after the catch, so a cancelled download still ends the busy
                // state.
                this.AddIsBusy();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);

                    // A blank path means there is nothing to open.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                    // suppress if operation is cancelled.
                }
                this.RemoveIsBusy();
            }
        }

        #endregion
        #endregion
        #region Approval Invoice Type
        /// <summary>
        /// Get the approval invoice type
        /// </summary>
        /// <param name="selectedInv">The account payable invoice object</param>
        /// <returns>Returns the actual awaiting approval invoice type</returns>
        static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoice selectedInv)
        {
            // Maps vessel revenue to the agent approval type and agent to the vessel revenue
            // approval type; any other source type gives null.
            AwaitingApprovalInvoiceTypeEnum? awaitingApprovalInvType = null;
            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.VesselRevenue))
            {
                awaitingApprovalInvType = AwaitingApprovalInvoiceTypeEnum.AgentInvoice;
            }
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.Agent))
            {
                awaitingApprovalInvType = AwaitingApprovalInvoiceTypeEnum.VesselRevenueInvoice;
            }

            return awaitingApprovalInvType;
        }

        #endregion  

        #region Export
        #region Public Method
        /// <summary>
        /// Exports only when a list exists, is not busy, and either has loaded all its pages or is
        /// empty, so the workbook holds every row.
        /// </summary>
        private async void ExportAvailableForPostingList(VGridView grid)
        {
            if ((InvoiceList != null) && (!InvoiceList.IsBusy) && ((InvoiceList.IsAllPagesLoaded) || (!InvoiceList.Any())))
            {
                // The grid must be stored before the async export because SetCulture and
                // CreateWorkbook read this field.
                _dataGrid = grid;
                await ExportAvailableForPostingListAsync();
            }
        }
        #endregion
        #region Private Method
        /// <summary>
        /// Builds an xlsx workbook from the grid in memory, hands it to the document service for
        /// download, and opens the saved file when a path comes back.
        /// </summary>
        private async Task ExportAvailableForPostingListAsync()
        {
            // The thread culture may be switched to the grid's language while formatting, and it
            // is put back after the download.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // Name is "AvailableForPosting_<company>_<short date> <hour>-<minute>-<second>";
            // hours, minutes and seconds are not zero-padded, so 9:05:07 gives "9-5-7".
            string fileName = String.Format("AvailableForPosting_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            Stream stream = new MemoryStream();
            Workbook workbook = CreateWorkbook((RadGridView)_dataGrid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so the download reads the workbook from its
            // start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The provider's first supported extension is appended to the name to form the
            // identifier.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // Culture is restored before the success alert and before the file is opened.
            RestoreCulture();
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                Process.Start(path);
            }
        }

        /// <summary>
        /// Switches the current thread culture to the grid's language culture when the grid
        /// respects its localization language and the cultures differ by name, ignoring case.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureInfo = null;

                cultureInfo = ((RadGridView)_dataGrid).Language.GetSpecificCulture();

                if (!(string.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureInfo.Name, StringComparison.OrdinalIgnoreCase)))
                {
                    // The prior culture is saved only when a switch happens, which keeps
                    // RestoreCulture a no-op otherwise.
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                }
            }
        }

        /// <summary>
        /// Puts back the saved culture once and clears it, so a second call does nothing.
        /// </summary>
        private void RestoreCulture()
        {
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Builds a one-sheet workbook: bound columns ordered by display position, formats and
        /// widths applied, an optional header row, then title and data rows.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {

            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            // Undo history is turned off so the bulk edits below are not recorded.
            workbook.History.IsEnabled = false;
            var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(
                    c => c.DisplayIndex).ToList();
            // The first bound column by display order is left out of the export.
            columns.Remove(columns.FirstOrDefault());

            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);

            this.SetFormatForColumn(worksheet, columns);

            // Data rows start one index lower when there is no header row; AddDataRows adds a
            // further 2 to leave room for the title.
            int rowStartingIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                this.AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                rowStartingIndex = 1;
            }


            this.AddDataRows(workbook, worksheet, rowStartingIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Gives each exported column Arial at 8 points, wrapping, hidden state matching the grid
        /// column's visibility, and horizontal alignment taken from the column's text alignment.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily themableFontFamily = new ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(themableFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // Font sizes here are given in pixels, so 8 points becomes 8 / 0.75, about 10.67.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                var horizontalAlignment = columns[i].TextAlignment;
                // Left and right map directly; any other text alignment becomes centred.
                if (horizontalAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                }
                else if (horizontalAlignment == TextAlignment.Right)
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
        /// Writes column headers into worksheet row 2, using a TextBlock's text or the header's
        /// string form; a null header leaves the cell empty but still styled.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // The descriptor count is overridden to 0, so headers always start at column 0,
            // matching the data rows.
            numberOfGroupDescriptors = 0;
            int colIndex = numberOfGroupDescriptors;
            // Row 3 is set to 60 points, 80 pixels. AddDataRows later resets row 3 to 20 points
            // whenever at least one item is exported.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            // Adds the named style that every header cell refers to; the helper fills in its
            // formatting.
            CellStyle headercellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Normal, isCustom: true);

            headercellStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headercellStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[2, colIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, colIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[2, colIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the merged title, then one row per item with values read through each column's
        /// binding; decimals become numbers with two decimals and dates become short date text.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList
            items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle cellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Normal,
                    isCustom: true);
            cellStyle = SpreadsheetHelper.SetGridDataRowStyle(cellStyle);

            // The title spans rows 0 and 1 across all exported columns and is bold, 16 points,
            // centred at the bottom, with a white fill.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(
         string.Format("AVAILABLE FOR POSTING  - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Bottom);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            var white = new PatternFill(PatternType.Solid, System.Windows.Media.Colors.White, System.Windows.Media.Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(white);

            // Runs three times more than there are items so row heights cover the title rows, the
            // header row and every data row. For example, 5 items with headers gives title rows
            // 0-1, header row 2, data rows 3-7, and heights for rows 0 to 7.
            for (int i = 0; i < items.Count + 3; i++)
            {
                // Row 2, the header row, is 30 points tall; every other row is 20 points.
                if (i == 2)
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // The last three iterations only set row heights, since there is no item left to
                // write.
                if (i >= items.Count)
                {
                    continue;
                }

                for (int j = 0; j < columns.Count; j++)
                {
                    // The value comes from the column's own binding, so it matches what the grid
                    // shows for that row.
                    object value = columns[j].GetValueForItem(items[i]);

                    // Dates lose their time part and are written as short date text in the
                    // current, possibly switched, culture.
                    if (value != null && value is DateTime)
                    {
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    // Decimals are rounded to 2 places first, for example 1234.567 becomes
                    // 1234.57.
                    if (value != null && value is decimal)
                    {
                        value = decimal.Round((decimal)value, 2);
                    }
                    // The offset of 2 skips the two merged title rows.
                    int currentRowIndex = startRowIndex + i + 2;
                    int currentColumnIndex = startColumnIndex + j;

                    if (value != null && value is decimal)
                    {
                        double number = 0;
                        // The decimal goes to a double through its string form; both steps use the
                        // current thread culture, so the round trip stays consistent. The format
                        // then shows 1234.57 as "1,234.57".
                        number = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(number);
                    }
                    else
                    {
                        worksheet.Cells[currentRowIndex, currentColumnIndex].SetValue(value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[currentRowIndex, currentColumnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Turns points into pixels at 96 pixels per inch: it divides by 0.75, so 20 points give
        /// about 26.67 pixels and 60 give 80.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / (72.0f / 96.0f);
        }
        #endregion
        #endregion
        /// <summary>
        /// Releases the invoice collection, dialogs, context menu, optional columns and line
        /// details, unregisters the approval message and drops every command, before the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoiceList != null)
            {
                _invoiceList.CleanupItems();

                _invoiceList.Cleanup();
                // The refresh callback is detached so the released collection no longer refers
                // back to this view model.
                _invoiceList.OnRefreshComplete = null;
                _invoiceList = null;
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
            Messenger.Default.Unregister<bool>(this, "ApproveFromNonPO", RefreshOnApproval);

            // Nulling the command fields means any later property access creates new commands
            // instead of reusing the old ones.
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
            _getLineDetailsCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _orderDetailCommand = null;

            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }

    }
}
