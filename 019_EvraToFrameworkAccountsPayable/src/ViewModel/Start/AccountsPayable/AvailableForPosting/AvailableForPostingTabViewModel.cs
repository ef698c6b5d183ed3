/*
 * Backs the Available For Posting tab of accounts payable. It holds a paged invoice collection for
 * one accounting company and enables posting, rollback, memo, delete and dispute actions from the
 * current selection and from module security keys. Each action goes to a dialog or a data service
 * call. Refresh rebuilds the context menu and the collection, and the collection calls back into
 * RaiseCommandChanges so command states and the selected functional total follow the selection.
 * Posting joins the service's failed vouchers to the selected rows, and export copies the grid
 * into an xlsx workbook under the grid's culture.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;

using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using GridViewBoundColumnBase = Telerik.Windows.Controls.GridViewBoundColumnBase;
using RadGridView = Telerik.Windows.Controls.RadGridView;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPosting
{
    public class AvailableForPostingTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Private Fields
        /// <summary>
        /// Grid handed in by ExportCommand; it is stored before the async export starts because
        /// SetCulture and CreateWorkbook read it from here instead of taking a parameter.
        /// </summary>
        private VGridView _dataGrid = null;
        /// <summary>
        /// Backing field for IsForEntity; some methods read the field directly, which skips the
        /// property but gives the same value.
        /// </summary>
        private bool _isForEntity;
        private bool _isAccountVisible;
        private bool _isEnteredByVisible;
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private bool _isPostInvoicesVisible;
        private bool _isRollbackInvoiceVisible;
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        /// <summary>
        /// One-shot selection hint: it is passed to the next AvailableForPostingCollectionViewModel
        /// that gets built and then set back to null, so only that one rebuild receives it.
        /// </summary>
        public string DefaultSelectedInvoice;
        /// <summary>
        /// Rollback dialog view model kept so Cleanup can release it; each rollback replaces it
        /// with a new instance.
        /// </summary>
        private InvoiceCommentDialogViewModel _rollbackInvoice;
        private BankDetailDialogViewModel _bankDetailDialog;
        private decimal _totalFunctionalAmount;
        private AvailableForPostingCollectionViewModel _invoiceList;
        private List<MenuItem> _invoiceContextMenu;
        private string _exportFileName;
        /// <summary>
        /// Accounting company id captured by Refresh and used only in the exported file name.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// Company label for the export title row. For Office companies it is the coy-and-name
        /// display; for other types it is the accounting company display.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Culture that SetCulture replaced on the current thread. It stays non-null only between
        /// SetCulture and RestoreCulture, and it stays null when no switch was needed.
        /// </summary>
        private CultureInfo _cultureToRestore;
        private bool _isCreateMemoActionVisible;
        /// <summary>
        /// Invoices the post dialog rejected, kept until the next Refresh hands them to the new
        /// collection's NonProcessedInvoices and clears this field.
        /// </summary>
        List<AvailableForPostingWrapper> _nonProcessedInvoices;
        private bool _showVChatOnView;

        #endregion

        #region Command fields
        private GalaSoft.MvvmLight.Command.RelayCommand<object> _getLineDetailsCommand;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand _displayBankDetailCommand;
        private RelayCommand _postInvoicesCommand;
        private RelayCommand _rollbackInvoiceCommand;
        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand _createInvoiceMemoCommand;
        private RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;
        private RelayCommand _deleteObcaInvoiceCommand;
        private RelayCommand _deletePayrollInvoiceCommand;
        private RelayCommand _disputeCommand;
        private RelayCommand _resolveDisputeCommand;
        #endregion

        #region Properties
        public bool IsForEntity
        {
            get { return _isForEntity; }
            set { Set(() => IsForEntity, ref _isForEntity, value); }
        }
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set
            {
                Set(() => IsAccountVisible, ref _isAccountVisible, value);
            }
        }
        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set
            {
                Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value);
            }
        }

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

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

        public AvailableForPostingCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }
        public bool IsCreateMemoActionVisible
        {
            get { return _isCreateMemoActionVisible; }
            set { Set(() => IsCreateMemoActionVisible, ref _isCreateMemoActionVisible, value); }
        }
        public bool ShowVChatOnView
        {
            get { return _showVChatOnView; }
            set { Set(() => ShowVChatOnView, ref _showVChatOnView, value); }
        }

        public bool IsDeleteObcaInvoiceVisible
        {
            get
            {
                // Computed on each read rather than stored through Set. It is false in entity
                // mode, and otherwise it takes the Permission flag of an AccountsPayable security
                // key; the same key also gates the Delete VOBA menu item in Refresh.
                return !IsForEntity && VMService.ModuleService.GetSecurityKey(
                       "AccountsPayable",
                       "7BBE745A-B4BA-4445-94E7-3640F45A5771").Permission;
            }
        }
        public bool IsDeletePayrollInvoiceVisible
        {
            get
            {
                // Same pattern as IsDeleteObcaInvoiceVisible: hidden in entity mode, otherwise
                // driven by its own AccountsPayable security key permission.
                return !IsForEntity && VMService.ModuleService.GetSecurityKey(
                       "AccountsPayable",
                       "60EC431F-2237-4170-8A25-BE0DADF6B3B9").Permission;
            }
        }
        public bool IsDisputeVisible
        {
            get
            {
                // Hidden in entity mode, otherwise driven by its own AccountsPayable security key
                // permission; CanDispute still decides whether the command can run.
                return !IsForEntity && VMService.ModuleService.GetSecurityKey(
                       "AccountsPayable",
                       "C73C5393-D330-470A-AE95-57BC13934953").Permission;
            }
        }
        public bool IsResolveDisputeVisible
        {
            get
            {
                // Hidden in entity mode, otherwise driven by its own AccountsPayable security key
                // permission; CanResolveDispute still decides whether the command can run.
                return !IsForEntity && VMService.ModuleService.GetSecurityKey(
                       "AccountsPayable",
                       "5EC2343B-D4E5-4736-A19C-C7077E01ED67").Permission;
            }
        }
        #endregion

        #region Commands

        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                // Created lazily on first read and then cached, like the other command properties
                // here; Cleanup nulls the backing field, so a later read would build a new
                // instance.
                return _getLineDetailsCommand
                       ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }

        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand
                       ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        /// <summary>
        /// Command to show the selected invoice detail
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand
                       ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Command to get the selected invoice's bank detail
        /// </summary>
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand
                       ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        /// <summary>
        /// Command to post the selected invoice to Invoice register
        /// </summary>
        public RelayCommand PostInvoicesCommand
        {
            get
            {
                return _postInvoicesCommand
                       ?? (_postInvoicesCommand = new RelayCommand(PostInvoiceList, CanPostInvoiceList));
            }
        }

        /// <summary>
        /// Command to rollback the selected invoice from Invoice register
        /// </summary>
        public RelayCommand RollbackInvoiceCommand
        {
            get
            {
                return _rollbackInvoiceCommand
                       ?? (_rollbackInvoiceCommand = new RelayCommand(RollbackInvoice, CanRollbackInvoice));
            }
        }

        /// <summary>
        /// Command to get the document associated to the invoice
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand
                       ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Command to create a invoice memo
        /// </summary>
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                return _createInvoiceMemoCommand ??
                    (_createInvoiceMemoCommand = new RelayCommand(
                        CreateInvoiceMemo, CanCreateInvoiceMemo));
            }
        }

        /// <summary>
        /// Command to navigate to order , called on Order double click
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand
                    ?? (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        public RelayCommand DeleteObcaInvoiceCommand
        {
            get
            {
                return _deleteObcaInvoiceCommand
                    ?? (_deleteObcaInvoiceCommand = new RelayCommand(DeleteObcaInvoice, CanDeleteObcaInvoice));
            }
        }

        public RelayCommand DeletePayrollInvoiceCommand
        {
            get
            {
                return _deletePayrollInvoiceCommand
                    ?? (_deletePayrollInvoiceCommand = new RelayCommand(DeletePayrollInvoice, CanDeletePayrollInvoice));
            }
        }
        public RelayCommand DisputeCommand
        {
            get
            {
                return _disputeCommand
                    ?? (_disputeCommand = new RelayCommand(Dispute, CanDispute));
            }
        }
        public RelayCommand ResolveDisputeCommand
        {
            get
            {
                return _resolveDisputeCommand
                    ?? (_resolveDisputeCommand = new RelayCommand(ResolveDispute, CanResolveDispute));
            }
        }
        /// <summary>
        /// Command to export GridView list
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportAvailableForPostingList));
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public AvailableForPostingTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "AVAILABLE FOR POSTING", false)
        {
            // Design-time path: an empty collection so bindings have something to show; no
            // messenger registration and no column wrappers are set up here.
            InvoiceList = new AvailableForPostingCollectionViewModel();
        }

        /// <summary>
        /// Main Constructor for AvailableForPostingTabViewModel
        /// </summary>
        /// <param name="context"></param>
        public AvailableForPostingTabViewModel(INavigationContext context, VesselEntityType coyType) : base(context, "AVAILABLE FOR POSTING", false)
        {
            // Any "ApproveFromNonPO" bool message re-runs Search. Cleanup unregisters this exact
            // token and handler, so the two calls must stay matched.
            Messenger.Default.Register<bool>(this, "ApproveFromNonPO", RefreshOnApproval);
            IsForEntity = coyType == VesselEntityType.ENTITY;
            // One wrapper per AccountsPayableListAdditionalColumnsEnum value, all unchecked, so
            // every optional column starts hidden.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper { IsSelected = false, AdditionalColumn = x }).ToList());
            // VChat is offered only for vessel companies; an ENTITY type leaves it false and sets
            // IsForEntity instead.
            ShowVChatOnView = coyType == VesselEntityType.VESSEL;
        }
        #endregion

        #region Methods

        private async void GetLineDetailsList(object voucher)
        {
            // The command parameter is expected to be the voucher number; any other type becomes
            // null and the lookup is skipped.
            var voucherNumber = voucher as string;
            if (Parameter != null)
            {
                // A blank voucher or accounting company id skips the call, so the previous
                // LineDetailsList content stays as it was.
                if (!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(Parameter.Entity.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(Parameter.Entity.AccountingCompanyId, voucherNumber);
                }
            }
        }

        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            // The collection is created once and then only cleaned, so bindings keep the same
            // instance between vouchers.
            if (LineDetailsList == null)
            {
                LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                LineDetailsList.Cleanup();
            }

            // Cancel any existing operation
            ReleaseCurrentCancelationToken();
            // Shares the tab's current-token helpers with the posting, download and delete calls
            // in this class.
            var token = CreateCurrentCancelationToken();

            List<Lookup> result = null;
            LineDetailsList.AddIsBusy();

            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    // Both ids are checked again here because this method can be called directly,
                    // not only through GetLineDetailsList.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }

                // A null or empty result leaves the cleaned collection empty instead of failing.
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
                // Runs in finally so the busy marker is removed on success, on cancellation and on
                // any other exception.
                LineDetailsList.RemoveIsBusy();
            }
        }

        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper selectedItem = null;
            if (item != null)
            {
                selectedItem = item as AccountsPayableListAdditionalColumnsWrapper;
            }

            if (AdditionalColumnsWrapper != null && selectedItem != null)
            {
                // Recounts every checked wrapper instead of adding or subtracting one, so repeated
                // toggles of the same column cannot drift the count.
                AdditionalColumnsWrapper.SelectedItemCount =
                    AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();

                // The Account column is a constructor argument of the collection, so toggling it
                // rebuilds the collection and searches again; EnteredBy only flips a view flag.
                if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = selectedItem.IsSelected;
                    // The rebuilt collection reuses RaiseCommandChanges as its callback and takes
                    // the pending DefaultSelectedInvoice, which is cleared just below.
                    InvoiceList = new AvailableForPostingCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountVisible, RaiseCommandChanges, InvoiceStatusCategory.Entity, DefaultSelectedInvoice, _isForEntity);
                    Search();
                }
                else if (selectedItem.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = selectedItem.IsSelected;
                }
                DefaultSelectedInvoice = null;
                // The concatenated text contains no format placeholders, so string.Format returns
                // it unchanged.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString());
            }
        }

        /// <summary>
        /// Resets AvailableForPostingTabViewModel objects
        /// </summary>
        private void Reset()
        {
            if (InvoiceList != null)
            {
                // Items are cleaned before the collection itself and the property is nulled. Until
                // Refresh builds a new list, every Can… check sees a null InvoiceList and returns
                // false.
                InvoiceList.CleanupItems();
                InvoiceList.Cleanup();
                InvoiceList = null;
            }
        }

        /// <summary>
        /// Refreshes AvailableForPostingTabViewModel
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Reset();
            // All three visibility flags and the menu start empty on each refresh, so permissions
            // from a previous company never carry over.
            IsPostInvoicesVisible = false;
            IsRollbackInvoiceVisible = false;
            IsCreateMemoActionVisible = false;
            InvoiceContextMenu = new List<MenuItem>();

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
            {
                // Office and non-Office companies use different security keys for the same action.
                // Because && binds tighter than ||, this reads as (non-Office and key A) or
                // (Office and key B), and the next two blocks follow the same pattern.
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "FB2A25F9-2012-4FA1-A187-7A52DF594F2F").Permission ||
                    parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "59DB129D-A521-427D-A491-78655E9663CD").Permission)
                {
                    IsPostInvoicesVisible = true;
                    InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Post Invoices",
                        Command = PostInvoicesCommand,
                        Icon = "PostInvoiceGeometry"
                    });

                }
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "1D5C54E5-39DE-4DE6-8F2B-B60FE08B0261").Permission ||
                    parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "597059BE-32CF-4AA0-821A-DC16BF6FC99E").Permission)
                {
                    IsRollbackInvoiceVisible = true;

                    InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Rollback Invoice",
                        Command = RollbackInvoiceCommand,
                        Icon = "RollbackGeometry"
                    });
                }

                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission ||
                    parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "2B44DB08-629F-4126-BB8D-93FBF482497A").Permission)
                {
                    IsCreateMemoActionVisible = true;
                    InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Create Invoice Memo",
                        Command = CreateInvoiceMemoCommand,
                        Icon = "PlusGeometry"
                    });
                }

                // Delete VOBA has no Office branch, so Office companies never get this menu item.
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Office) &&
                    VMService.ModuleService.GetSecurityKey(
                        "AccountsPayable",
                        "7BBE745A-B4BA-4445-94E7-3640F45A5771").Permission)
                {
                    InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Delete VOBA Invoice",
                        Command = DeleteObcaInvoiceCommand,
                        Icon = "DeleteGeometry"
                    });
                }
            }
            // Bank detail and View are added even when parameter is null or has no company type;
            // their Can… checks still require exactly one selection.
            InvoiceContextMenu.Add(new MenuItem
            {
                Label = "Display Supplier Bank Detail",
                Command = DisplayBankDetailCommand,
                Icon = "DisplayBankDetailGeometry"
            });
            InvoiceContextMenu.Add(new MenuItem
            {
                Label = "View",
                Command = DisplayInvoiceDetailCommand,
                Icon = "ViewGeometry"
            });

            // Without any financial year start value the collection stays null from Reset, and the
            // tab shows no invoices.
            if (parameter != null && (parameter.FinancialYearStart != null || parameter.FinancialYearStartDate != null))
            {
                InvoiceList = new AvailableForPostingCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, IsAccountVisible, RaiseCommandChanges, InvoiceStatusCategory.Entity, DefaultSelectedInvoice, _isForEntity);
                DefaultSelectedInvoice = null;
                // The collection calls this after each of its refreshes, so command states and
                // TotalFunctionalAmount are recomputed once the new rows arrive.
                InvoiceList.OnRefreshComplete = () =>
                {
                    RaiseCommandChanges();
                };
                // Rows rejected by the last post dialog are handed to the new collection once; the
                // field is cleared right after so a later refresh does not pass them again.
                InvoiceList.NonProcessedInvoices = _nonProcessedInvoices;
                _nonProcessedInvoices = null;

                Search();
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Available For Posting_" + DateTime.Now.ToShortDateString());
                // The empty assignment is overwritten immediately; only the company id assignment
                // that follows has any effect.
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;
                _coyIdShortName = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Office) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
            }
        }

        /// <summary>
        /// Checks whether CreateInvoiceMemoCommand can execute
        /// </summary>
        /// <returns></returns>
        private bool CanCreateInvoiceMemo()
        {
            // A memo works on exactly one invoice and is blocked for inactive companies;
            // CreateInvoiceMemo relies on this check for its FirstOrDefault calls.
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1 && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Command to create a invoice memo
        /// </summary>
        private void CreateInvoiceMemo()
        {
            // Only the voucher number and invoice header id of the single selected row are sent;
            // the dialog receives no other invoice data.
            var data = new InvoiceHeader
            {
                AccountingCompanyID = Parameter.AccountingCompanyId,
                VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                InvoiceHeaderId= InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId
            };

            VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, data);
        }

        /// <summary>
        /// Command to navigate to order , called on Order double click
        /// </summary>
        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            // Navigation needs both the order reference and the accounting company id; if either
            // is blank the double click does nothing.
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Raises changes for all command on change of selection
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Commands that were never read from their property are still null, so each one is
            // checked before its CanExecuteChanged is raised.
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
            if (_deleteObcaInvoiceCommand != null)
            {
                _deleteObcaInvoiceCommand.RaiseCanExecuteChanged();
            }
            if (_deletePayrollInvoiceCommand != null)
            {
                _deletePayrollInvoiceCommand.RaiseCanExecuteChanged();
            }
            if (_disputeCommand != null)
            {
                _disputeCommand.RaiseCanExecuteChanged();
            }
            if (_resolveDisputeCommand != null)
            {
                _resolveDisputeCommand.RaiseCanExecuteChanged();
            }
            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                // Sums the functional amount of every selected row; for example, selections of
                // 100.50 and 20.00 give 120.50. With no list or no selection the total is zero.
                TotalFunctionalAmount = InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = decimal.Zero;
            }
        }
        private void RefreshOnApproval(bool obj)
        {
            // The message payload is ignored; any approval message triggers a search.
            Search();
    }

    /// <summary>
    /// Searches invoicelist
    /// </summary>
    private void Search()
        {
            if (InvoiceList != null)
            {
                // The busy marker covers only the synchronous part of InvoiceList.Refresh; rows
                // that load later are reported through OnRefreshComplete.
                AddIsBusy();
                InvoiceList.Refresh();
                RemoveIsBusy();
            }
            // Runs even when InvoiceList is null, so the commands disable themselves and the total
            // falls back to zero.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Checks if the InvoiceDetail Command can be executed
        /// </summary>
        /// <returns></returns>
        public bool CanShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1) return true; else return false;
        }

        /// <summary>
        /// Method to show the selected invoice detail
        /// </summary>
        public void ShowInvoiceDetail()
        {

            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                var selectedItem = InvoiceList.SelectedItems.FirstOrDefault().Entity;
                // Entity companies open the entity invoice dialog with a parameter dictionary that
                // always enables VChat. Other companies open the general invoice dialog with the
                // memo permission, the invoice type and the vessel-only VChat flag.
                if (Parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Entity))
                {
                    var navigationParameter = new Dictionary<string, object> {
                            {"AccountingCompanyId", Parameter.AccountingCompanyId},
                            {"VoucherNo", selectedItem.VoucherNumber },
                            {"InvoiceHeaderId", selectedItem.InvoiceHeaderId},
                            {"ShowVchat",true }
                        };
                    VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, navigationParameter);
                }
                else
                {
                    // Only purchase and maintenance invoices map to an approval type; any other
                    // source gives null.
                    var navType = GetApprovalInvoiceType(selectedItem);
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedItem.VoucherNumber, selectedItem.InvoiceHeaderId, IsCreateMemoActionVisible, false, navType, ShowVChatOnView);
                }
            }
        }

        /// <summary>
        /// Checks if the BankDetail Command can be executed
        /// </summary>
        /// <returns></returns>
        public bool CanShowBankDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Method to get the selected invoice's bank detail
        /// </summary>
        public void ShowBankDetail()
        {
            // CanShowBankDetail guarantees one selected row, so FirstOrDefault here is expected to
            // return it.
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId,
                InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        /// <summary>
        /// Checks if the PostInvoiceList Command can be executed
        /// </summary>
        /// <returns></returns>
        public bool CanPostInvoiceList()
        {
            // Posting is blocked if any selected row is disputed, so one disputed invoice disables
            // posting for the whole selection.
            return InvoiceList != null && InvoiceList.SelectedItemCount > 0 && Parameter != null && Parameter.IsCoyInactive == false && InvoiceList.SelectedItems.All(x => x.IsDisputedInvoice == false);
        }

        /// <summary>
        /// Command to post the selected invoice to Invoice register
        /// </summary>
        public void PostInvoiceList()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                // Tells the post dialog whether the post comes from the vessel side, which is the
                // inverse of IsForEntity.
                Parameter.IsFromVessel = !IsForEntity;

                // Works out the dialog's invoice label: more than one selection gives "Multi",
                // exactly one gives that row's invoice number, and zero gives null. For example,
                // three selected rows give "Multi".
                var invoiceNumber = InvoiceList.SelectedItemCount > 0 ? InvoiceList.SelectedItemCount > 1 ? "Multi" :
                    InvoiceList.SelectedItemCount == 1 ? InvoiceList.SelectedItems
                    .Select(x => x.Entity.InvoiceNumber)
                    .FirstOrDefault().ToString() : null : null;

                // The dialog receives a copied list of the selection and two callbacks: the chosen
                // date goes to GetPostInvoiceDateVMSave, and rows it rejects go to
                // SelectInvalidInvoices.
                VMService.ModuleNavigationService.AccountsPayable.PostInvoiceDialog(NavigationContext, Parameter, invoiceNumber, InvoiceList.SelectedItems.ToList(), GetPostInvoiceDateVMSave, SelectInvalidInvoices);
            }
        }

        private void SelectInvalidInvoices(object invalidInvoiceList)
        {
            // The dialog passes the rejected rows as an object; a null argument or an empty list
            // leaves both the selection and _nonProcessedInvoices unchanged.
            List<AvailableForPostingWrapper> invalidInvoice = invalidInvoiceList != null ? (List<AvailableForPostingWrapper>)invalidInvoiceList : null;
            if (invalidInvoice != null && invalidInvoice.Any())
            {
                _nonProcessedInvoices = invalidInvoice;
                foreach (var obj in invalidInvoice)
                {
                    // Removing the rejected rows from the selection means the posting that follows
                    // only sends the remaining vouchers.
                    InvoiceList.SelectedItems.Remove(obj);
                }
            }
        }

        private async void GetPostInvoiceDateVMSave(DateTime? date)
        {
            // async void is needed because the dialog callback returns nothing; exceptions from
            // PostInvoice therefore are not observed by the dialog.
            await PostInvoice(date);
        }

        private async Task PostInvoice(DateTime? date)
        {
            // The busy marker is removed on the early return below and at the end, so both exit
            // paths must keep their RemoveIsBusy.
            AddIsBusy();
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
            {
                AccountsPayablePostingSummary validationResults = null;
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                List<AccCompanyApplicableRateRes> accCompRateApplicable = null;
                // Only vessel mode checks the rate flag. A null result means the lookup failed or
                // was cancelled, and posting stops before any voucher is sent.
                if (!IsForEntity)
                {
                    accCompRateApplicable = await IsAccountingCompanyRateApplicable(new List<string> { Parameter.AccountingCompanyId }, cancelToken);
                    if (accCompRateApplicable == null)
                    {
                        RemoveIsBusy();
                        return;
                    }
                }
                // True only when the service flags this same company id as rate-applicable; in
                // entity mode the list is null, so the flag is false.
                var isAccRateApplicable = accCompRateApplicable != null && accCompRateApplicable.Any(x => x.IsAccCompanyRateApplicable == true && x.CoyId == Parameter.AccountingCompanyId);
                try
                {
                    // date.Value requires the dialog to supply a date, because a null date throws
                    // here. Only the voucher numbers of the selected rows are sent.
                    validationResults = await VMService.DataService.AccountsServiceCoreAPI.InvoicePosting(
                    Parameter.AccountingCompanyId, date.Value, InvoiceList.SelectedItems.Select(x => x.Entity.VoucherNumber).ToList(), isAccRateApplicable, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }

                // A cancelled or failed post leaves validationResults null, so no row is marked
                // and no summary is shown.
                if (validationResults != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any())
                {
                    // GroupJoin pairs every selected row with the failed vouchers whose
                    // VoucherNumber matches, so a row with no failure still appears with an empty
                    // group.
                    var selectedVouchersWithFailures = InvoiceList.SelectedItems
                        .GroupJoin(validationResults.FailedVouchers,
                        selected => selected.Entity.VoucherNumber,
                        fv => fv.VoucherNumber,
                        (selected, g) => new { SelectedInvoices = selected, ValidationErrors = g }).ToList();

                    // The count is captured before any error lists change and is the basis for the
                    // success figure below.
                    int selectedInvoicesCount = InvoiceList.SelectedItemCount;

                    selectedVouchersWithFailures.ForEach(fv =>
                    {
                        var isFailur = fv.ValidationErrors.Any();
                        if (isFailur)
                        {
                            // Only the first matching failed voucher's errors are kept when a
                            // voucher appears more than once in FailedVouchers.
                            fv.SelectedInvoices.PostingValidationErrorsList = fv.ValidationErrors.First().ValidationErrors;
                        }
                        else
                        {
                            // Rows that passed have earlier errors cleared, so a retried post does
                            // not show stale messages.
                            fv.SelectedInvoices.PostingValidationErrorsList.Clear();
                        }

                        // Cut-off messages are added on top of any service errors: rows from other
                        // sources get the purchase ledger message, while the two ShipSure sources
                        // get the agents ledger message.
                        if (fv.SelectedInvoices.Entity != null && fv.SelectedInvoices.Entity.AstId != EnumsHelper.GetKeyValue(AccountsSourceType.ShipSurePurchasing)
                        && fv.SelectedInvoices.Entity.AstId != EnumsHelper.GetKeyValue(AccountsSourceType.ShipSureAccounts)
                        && validationResults.IsPostingDateBeforeCutOff)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList.Add(string.Format(Messages.InvoicePostingDateBeforePurchaseLedgerCutOffDateMessage, date.Value.ToString(Constants.ApplicationDateFormat)));
                        }
                        if (fv.SelectedInvoices.Entity != null && (fv.SelectedInvoices.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ShipSurePurchasing)
                        || fv.SelectedInvoices.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ShipSureAccounts)) && validationResults.IsAgentPostingDateBeforeCutOff)
                        {
                            fv.SelectedInvoices.PostingValidationErrorsList.Add(string.Format(Messages.InvoicePostingDateBeforeAgentsLedgerCutOffDateMessage, date.Value.ToString(Constants.ApplicationDateFormat)));
                        }
                    });

                    // A row counts as failed if it ends up with any message, whether from the
                    // service or from a cut-off check.
                    var failedInvoiceList = selectedVouchersWithFailures.Where(x => x.SelectedInvoices.PostingValidationErrorsList.Any()).Select(x => x.SelectedInvoices).ToList();

                    int successInvoiceCount = 0;
                    if (!validationResults.IsConcurrentProcessError)
                    {
                        // A concurrent-process error reports zero successes; otherwise, for
                        // example, 5 selected rows with 2 failed give 3.
                        successInvoiceCount = selectedInvoicesCount - failedInvoiceList.Count;
                    }

                    if (failedInvoiceList.Any())
                    {
                        // Any failure opens the summary dialog with the totals and the failed
                        // rows; only a fully clean post shows the success alert and broadcasts the
                        // prepayment refresh message.
                        var postSummary = new PostInvoiceSummaryDialogViewModel(NavigationContext, selectedInvoicesCount,
                          successInvoiceCount, failedInvoiceList);
                        VMService.DialogService.ShowInContext("AccountsPayable",
                            "PostInvoiceSummaryDialogView", postSummary, NavigationContext);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoicePostSussessMessage);
                        Messenger.Default.Send<string>("Refresh Pre Payment After Post");
                    }
                }
            }
            // Sent after every posting attempt, including when nothing was posted.
            Messenger.Default.Send<InvoiceCommentFunctionality>(InvoiceCommentFunctionality.SelectForPayment);
            RemoveIsBusy();
        }

        /// <summary>
        /// Checks if the RollbackInvoice Command can be executed
        /// </summary>
        public bool CanRollbackInvoice()
        {
            // Rollback needs one selected row with a source type id on an active company.
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1 && InvoiceList.SelectedItems.First().Entity != null && !string.IsNullOrEmpty(InvoiceList.SelectedItems.First().Entity.AstId) && Parameter != null && Parameter.IsCoyInactive == false) return true; else return false;
        }

        /// <summary>
        /// Method to rollback the selected invoice from Invoice register
        /// </summary>
        public void RollbackInvoice()
        {
            // DisableInvoiceRollback blocks the dialog, and the warning names the invoice's
            // origin. A null value counts as allowed.
            if (InvoiceList.SelectedItems.FirstOrDefault().Entity.DisableInvoiceRollback.HasValue &&
                InvoiceList.SelectedItems.FirstOrDefault().Entity.DisableInvoiceRollback.Value)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format(Model.Messages.RollbackDisableMessage, InvoiceList.SelectedItems.FirstOrDefault().Entity.Origin));
            }
            else
            {
                if (InvoiceList != null && InvoiceList.SelectedItems.FirstOrDefault() != null && Parameter != null)
                {

                    // Search is passed as the dialog's callback so that the list can reload
                    // through it after a rollback.
                    _rollbackInvoice = new InvoiceCommentDialogViewModel(NavigationContext,
                          InvoiceCommentFunctionality.Rollback,
                          Parameter.AccountingCompanyId, InvoiceList.SelectedItems.FirstOrDefault().Entity, Search);
                    _rollbackInvoice.IsForEntity = IsForEntity;
                    VMService.DialogService.ShowInContext("AccountsPayable",
                        "InvoiceCommentDialogView", _rollbackInvoice, NavigationContext);
                }
            }
        }

        /// <summary>
        /// Method to get the document associated to the invoice
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            // The task is kept in a local and not awaited, so the command returns at once and the
            // download runs in the background.
            var t = GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                string path = string.Empty;

                // Cancel any existing operation
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    // A blank returned path means nothing was saved, so nothing is opened.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        EttId = selectedDocument.Entity.EttId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber
                    }, null, cancelToken);
                    if (!
                     string.IsNullOrWhiteSpace(path))
                    {
                        // Opens the downloaded file through the operating system's default handler
                        // for its file type.
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }

                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Checks delete Obca Invoice is allowed or not
        /// </summary>
        /// <returns></returns>
        private bool CanDeleteObcaInvoice()
        {
            // Allowed only for one selected row whose source type is the OBCA invoice type, whose
            // header id is not blank and whose company is active.
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1
                && InvoiceList.SelectedItems != null
                    && InvoiceList.SelectedItems.FirstOrDefault().Entity != null
                    && InvoiceList.SelectedItems.FirstOrDefault().Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.ObcaInvoice)
                    && !String.IsNullOrWhiteSpace(InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId)
                    && !Parameter.IsCoyInactive;
        }
        /// <summary>
        /// Deletes/Reverses the Invoice which is posted posted through Obca Interface
        /// </summary>
        public void DeleteObcaInvoice()
        {
            VMService.DialogService.Confirm(
           new DialogParameters
           {
               CancelButtonContent = "No",
               OkButtonContent = "Yes",
               Content = "Are you sure you want to delete selected invoice?",
               Closed = (result) =>
               {
                   // result is a nullable bool, so a dialog closed without Yes (false or null)
                   // never deletes.
                   if (result == true)
                   {
                       DeleteObcaInvoiceAsync();
                   }
               }
           });
        }

        private async void DeleteObcaInvoiceAsync()
        {
            AddIsBusy();
            // Cancel any existing operation
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> deleteInvoiceResponse = null;
            try
            {
                // Deletes by the first selected row's invoice header id; CanDeleteObcaInvoice
                // ensured there is exactly one.
                deleteInvoiceResponse = await VMService.DataService.AccountsServiceCoreAPI.DeleteInvoice(InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            // The busy marker is removed before the result is checked, so a failed or cancelled
            // delete ends quietly with no alert.
            if (deleteInvoiceResponse != null && deleteInvoiceResponse.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Invoice deleted successfully.");
                InvoiceList.Refresh();
            }
        }

        /// <summary>
        /// Checks delete Payroll Invoice is allowed or not
        /// </summary>
        /// <returns></returns>
        private bool CanDeletePayrollInvoice()
        {
            // Requires a single selection whose source type is the payroll invoice header type and
            // whose header id is not blank.
            return Parameter != null && InvoiceList != null
                && InvoiceList.SelectedItems != null
                && InvoiceList.SelectedItems.Count == 1
                && InvoiceList.SelectedItems.All(x => x.Entity != null && x.Entity.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.PayrollInvoiceHeader) && !string.IsNullOrWhiteSpace(x.Entity.InvoiceHeaderId))
                && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Deletes/Reverses the Invoice which is posted posted through Payroll procedures..
        /// </summary>
        public void DeletePayrollInvoice()
        {
            VMService.DialogService.Confirm(
            new DialogParameters
            {
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Content = "Are you sure you want to delete selected invoice(s)?",
                Closed = (result) =>
                {
                    if (result == true)
                    {
                        DeletePayrollInvoiceAsync();
                    }
                }
            });
        }
        private async void DeletePayrollInvoiceAsync()
        {
            AddIsBusy();
            // Cancel any existing operation
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            DeleteInvoiceResponse deleteInvoiceResponse = null;
            try
            {
                // Sends every selected header id with status Cancelled; with the single-selection
                // rule above this is always one id.
                deleteInvoiceResponse = await VMService.DataService.AccountsServiceCoreAPI.MatchOrDeleteInvoice(
                    new PFDeleteInvoiceRequest
                    {
                        InvoiceIds = InvoiceList.SelectedItems.Select(x => x.Entity.InvoiceHeaderId).ToList(),
                        RequestedStatus = InvoiceStatus.Cancelled
                    }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            // A success alert and a list refresh follow only IsSuccessullyDeleted. A response that
            // is not deleted and has no failure reason shows nothing.
            if (deleteInvoiceResponse != null && deleteInvoiceResponse.IsSuccessullyDeleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Invoice(s) deleted successfully.");
                InvoiceList.Refresh();
            }
            else if (deleteInvoiceResponse == null || !string.IsNullOrWhiteSpace(deleteInvoiceResponse.FailureReason))
            {
                // A server-supplied reason is preferred; a null response falls back to the generic
                // failure text.
                VMService.DialogService.AlertOnUI(MessageType.Failure, deleteInvoiceResponse != null && !string.IsNullOrWhiteSpace(deleteInvoiceResponse.FailureReason) ? deleteInvoiceResponse.FailureReason : "Failed to delete Invoice(s)!");
            }
        }

        private void Dispute()
        {
            // CanDispute is re-checked because the method may run after the selection changed
            // since the command state was last raised.
            if (CanDispute())
            {
                var selectedinvoice = InvoiceList.SelectedItems.FirstOrDefault();
                if (selectedinvoice != null && selectedinvoice.Entity != null)
                {
                    // The dialog receives the invoice entity, a false resolve flag, the vessel
                    // name, a title built from invoice number and company id, and Search as the
                    // action that refreshes this tab.
                    var navigationParameter = new Dictionary<string, object>
                        {
                            {"SelectedItem", selectedinvoice.Entity },
                            {"IsDisputeResolved", false },
                            {"VesselName", Parameter.VesselName },
                            {"Title", string.Format("Dispute AP Invoice - {0} ({1})",
                            selectedinvoice.Entity.InvoiceNumber, selectedinvoice.Entity.AccountingCompanyID ) },
                            {"Action", (Action)Search}
                        };

                    VMService.ModuleNavigationService.AccountsPayable.NavigateToDisputeAPInvoiceDialog(NavigationContext, navigationParameter);
                }
            }
        }
        private bool CanDispute()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1)
            {
                var selectedinvoice = InvoiceList.SelectedItems.FirstOrDefault();
                // Only undisputed invoices whose Origin text exactly matches one of the two
                // ShipSure origins can be disputed; any other origin or casing returns false.
                if (selectedinvoice != null && selectedinvoice.IsDisputedInvoice == false
                    && (selectedinvoice.Entity.Origin == "ShipSure Accounts" ||
                    selectedinvoice.Entity.Origin == "ShipSure Purchasing"))
                {
                    return true;
                }
            }
            return false;
        }

        private void ResolveDispute()
        {
            if (CanResolveDispute())
            {
                var selectedinvoice = InvoiceList.SelectedItems.FirstOrDefault();
                if (selectedinvoice != null && selectedinvoice.Entity != null)
                {
                    // Same parameter set as Dispute but with IsDisputeResolved true and a resolve
                    // title, so the same dialog opens in resolve mode.
                    var navigationParameter = new Dictionary<string, object>
                        {
                            {"SelectedItem", selectedinvoice.Entity  },
                            {"IsDisputeResolved", true },
                            {"VesselName", Parameter.VesselName },
                            {"Title", string.Format("Resolve Dispute AP Invoice - {0} ({1})",
                            selectedinvoice.Entity.InvoiceNumber, selectedinvoice.Entity.AccountingCompanyID ) },
                            {"Action", (Action)Search }
                        };

                    VMService.ModuleNavigationService.AccountsPayable.NavigateToDisputeAPInvoiceDialog(NavigationContext, navigationParameter);
                }
            }
        }
        private bool CanResolveDispute()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1)
            {
                var selectedinvoice = InvoiceList.SelectedItems.FirstOrDefault();
                // Any single disputed invoice can be resolved, whatever its origin.
                if (selectedinvoice != null && selectedinvoice.IsDisputedInvoice == true)
                {
                    return true;
                }
            }
            return false;
        }
        private async Task<List<AccCompanyApplicableRateRes>> IsAccountingCompanyRateApplicable(List<string> coyIds,
                CancellationToken cancellationToken)
        {

            List<AccCompanyApplicableRateRes> result = null;
            try
            {
                if (coyIds != null && coyIds.Any())
                {
                    // Duplicate ids are collapsed before the call, so ["A","A"] is sent as ["A"];
                    // a null or empty list skips the call and gives null.
                    result = await VMService.DataService.AccountsServiceCoreAPI.IsAccountingCompanyRateApplicable(coyIds.Distinct().ToList(), cancellationToken);
                }
            }
            catch (Exception)
            {

            }
            // A failed or cancelled request gives null, so that the caller does not post with a
            // rate flag that was never checked.
            return result;
        }

        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoice selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? invoiceType = null;
            // Compares the invoice source type id with the key value of each enum member; for
            // example, a purchase invoice source gives PO.
            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.PurchaseInvoice))
            {
                invoiceType = AwaitingApprovalInvoiceTypeEnum.PO;
            }
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.MaintenanceInvoice))
            {
                invoiceType = AwaitingApprovalInvoiceTypeEnum.Maintenance;
            }
            return invoiceType;
        }

        private async void ExportAvailableForPostingList(VGridView grid)
        {
            // Vessel mode exports at once. Entity mode waits until the collection is idle and
            // every page has loaded, or the collection is empty, because the workbook is built
            // only from the rows the grid holds.
            if (!(_isForEntity) || _isForEntity && InvoiceList != null && !InvoiceList.IsBusy && (InvoiceList.IsAllPagesLoaded || !InvoiceList.Any()))
            {
                // Stored in the field because SetCulture and CreateWorkbook read the grid from
                // there.
                _dataGrid = grid;
                await ExportAvailableForPostingListAsync();
            }
            else if (_isForEntity)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAvailableForPostingListAsync()
        {
            //Changing the culture before exporting the Data.
            SetCulture();

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            // The file name joins the company id, the short date in the current (possibly
            // switched) culture, and the hour, minute and second without padding; for example, 9,
            // 5 and 7 give "9-5-7".
            var fileName = string.Format("AvailableForPosting_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            var stream = new System.IO.MemoryStream();

            // The workbook is built after SetCulture, so dates and numbers converted to text
            // follow the grid's culture.
            Workbook workbook = CreateWorkbook(_dataGrid);

            formatProvider.Export(workbook, stream);

            // The stream is rewound after the export so the download service reads the workbook
            // from its first byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();

            response.ByteStream = stream;

            // Appends the xlsx provider's first supported extension so the saved file keeps the
            // right type.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            //Restoring the culture
            RestoreCulture();
            // A blank path means the download produced no file, so neither the alert nor the file
            // launch happens.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        private void SetCulture()
        {
            // The culture is switched only when the grid respects its localization language and
            // its specific culture differs by name; otherwise _cultureToRestore stays null and
            // RestoreCulture does nothing.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                System.Globalization.CultureInfo appCulture = null;

                appCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, appCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = appCulture;
                }
            }
        }

        private void RestoreCulture()
        {
            // Clears the saved culture after restoring it, so a second call cannot restore it
            // twice.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();

            Worksheet worksheet = workbook.Worksheets.Add();

            // Turning off undo history keeps the workbook from recording each cell change while it
            // is filled.
            workbook.History.IsEnabled = false;

            // Only bound columns are exported, in on-screen display order; the next line drops the
            // first of them.
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            columns.Remove(columns.FirstOrDefault());
            worksheet = worksheet.SetWidthOfColumns(grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            int rowOffset = 0;

            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                // With headers the data start one row lower; AddDataRows adds two more rows for
                // the title.
                rowOffset = 1;
            }

            // grid.Items is used as the source, so the export holds only the rows the grid
            // currently holds.
            AddDataRows(workbook, worksheet, rowOffset, 0, grid.Items, columns);

            return workbook;
        }

        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily templateFontFamily = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(templateFontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                // 8 points becomes 8 / 0.75 ≈ 10.67 through PointToPixelConverter.
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                // Columns hidden in the grid stay in the sheet but are hidden, so column positions
                // still match the data rows.
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                System.Windows.TextAlignment vTextAlignment = columns[i].TextAlignment;

                if (vTextAlignment == System.Windows.TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (vTextAlignment == System.Windows.TextAlignment.Right)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Right);
                }
                else
                {
                    // Any alignment other than Left or Right, such as Center or Justify, is
                    // exported as centered.
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                }
            }
        }

        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            // The parameter is overwritten with zero, so headers always start in the first sheet
            // column whatever the grid's grouping.
            int offset = numberOfGroupDescriptors;

            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            // Adds a named style that every header cell below refers to through SetStyleName.
            CellStyle differenceHeaderCellStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.None, true);
            differenceHeaderCellStyle = differenceHeaderCellStyle.SetGridHeaderRowStyle();

            for (int i = 0; i < columns.Count; i++)
            {
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    // A TextBlock header exports its Text; any other non-null header exports its
                    // ToString(), and a null header leaves the cell empty but still styled.
                    worksheet.Cells[2, offset + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, offset + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[2, offset + i].SetStyleName("GridHeaderRowStyle");
            }
        }
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle differenceDataCellStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.None, true);
            differenceDataCellStyle = differenceDataCellStyle.SetGridDataRowStyle();
            // Merges rows 0–1 across every exported column into one title cell; with 10 columns
            // that is the range (0,0) to (1,9).
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();

            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("AVAILABLE FOR POSTING  - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill sampleFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(sampleFill);

            // Row heights are set for items.Count + 3 rows, which covers the two title rows, the
            // header row and the data rows. Row 2 (the header) is 30 pt and the others 20 pt,
            // converted to pixels.
            for (int rowIndex = 0; rowIndex < items.Count + 3; rowIndex++)
            {
                if (rowIndex == 2)
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }

                // Indexes past the last item only get a height; no cells are written for them.
                if (rowIndex >= items.Count)
                {
                    continue;
                }

                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    object value = columns[columnIndex].GetValueForItem(items[rowIndex]);

                    if (value != null && value is DateTime)
                    {
                        // Dates are written as short-date text in the current culture, not as
                        // spreadsheet dates.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }

                    if (value != null && value is decimal)
                    {
                        // decimal.Round uses banker's rounding, so 2.345 becomes 2.34 and 2.355
                        // becomes 2.36.
                        value = decimal.Round((decimal)value, 2);
                    }

                    // Data rows begin two rows below startRowIndex to skip the title; with a
                    // header row (startRowIndex 1), the first item lands in row 3.
                    int rowOffset = startRowIndex + rowIndex + 2;
                    int columnOffset = startColumnIndex + columnIndex;

                    if (value != null && value is decimal)
                    {
                        var dcmlValue = (double)0;
                        // The decimal goes through its culture-formatted text to a double so it is
                        // stored as a number with a thousands-separated two-decimal format.
                        dcmlValue = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowOffset, columnOffset].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowOffset, columnOffset].SetValue(dcmlValue);
                    }
                    else
                    {
                        // Non-decimal values are stored as text with the "@" format; a null value
                        // writes null, which leaves the cell empty.
                        worksheet.Cells[rowOffset, columnOffset].SetFormat(new CellValueFormat("@"));
                        worksheet.Cells[rowOffset, columnOffset].SetValue(value != null ? value.ToString() : null);
                    }

                    worksheet.Cells[rowOffset, columnOffset].SetStyleName("GridDataRowStyle");
                }
            }
        }

        private static double PointToPixelConverter(double point)
        {
            // Converts points to pixels at 96 dpi, where one point is 0.75 pixels; for example, 60
            // points gives 80 pixels.
            return point / .75;
        }

        public override void Cleanup()
        {
            if (_invoiceList != null)
            {
                _invoiceList.CleanupItems();
                _invoiceList.Cleanup();
                // Detaching OnRefreshComplete stops the old collection from calling
                // RaiseCommandChanges on this tab after cleanup.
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
            // Undoes the registration made in the main constructor; this must run before
            // base.Cleanup so the handler stops receiving approval messages.
            Messenger.Default.Unregister<bool>(this, "ApproveFromNonPO", RefreshOnApproval);
            // Nulling the cached commands drops their delegates to this instance; reading a
            // command property again would build a new one.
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
            // Dropped so a culture saved by an unfinished export is not restored after cleanup.
            _cultureToRestore = null;
            _getLineDetailsCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _orderDetailCommand = null;
            _deleteObcaInvoiceCommand = null;
            _deletePayrollInvoiceCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
