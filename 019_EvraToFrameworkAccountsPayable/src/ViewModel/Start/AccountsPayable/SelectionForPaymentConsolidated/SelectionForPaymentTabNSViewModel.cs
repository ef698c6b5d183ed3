/*
 * Shows the payable invoices of one accounting company as a tab and lets the user act on the
 * selected ones. Refresh rebuilds the context menu and toolbar flags from the company type and
 * permission checks, then creates a fresh PaymentCollectionNSViewModel and calls Search, which
 * reloads it and re-sorts it by supplier type and supplier name. Each command reads
 * InvoiceList.SelectedItems and opens a dialog, queues a PDF or Excel report, downloads a document
 * or navigates elsewhere. The select-for-payment dialog calls back into ConfirmPaymentPrint and
 * Search. The Excel export copies the passed grid into a Telerik workbook, switching the thread
 * culture while it runs. Refresh must run before the export and before the Account column toggle,
 * because both read Parameter, _coy_Id or _coyIdShortName.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Controls;
using System.Collections;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Threading;
using EvraTo.Framework.Common.Module;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated;
using System.Diagnostics;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using System.Xml.Linq;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.ViewModel.Menu;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using System.Globalization;
using EvraTo.Contracts.DtoClasses;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Windows.Media;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Resource.Controls;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPaymentConsolidated
{
    /// <summary>
    /// The Parameter is the selected accounting company wrapper. Its AccountingCompanyId,
    /// FunctionalCurrency, Entity and IsCoyInactive drive the list, the dialogs and the command
    /// guards.
    /// </summary>
    public class SelectionForPaymentTabNSViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Holds the id returned by the most recent InitiateReportRequest. The PDF and Excel
        /// branches both write it, so after a two-format print it holds the Excel request id.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Nothing in this class assigns a value; Cleanup releases it when set.
        /// </summary>
        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// Mirrors the Account checkbox among the additional columns. Its value is passed into each
        /// new PaymentCollectionNSViewModel, so a change only takes effect when the list is
        /// rebuilt, as SetSelectedColumnsNumber does.
        /// </summary>
        private bool _isAccountVisible;
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
        }

        /// <summary>
        /// Mirrors the EnteredBy checkbox; changing it only flips visibility and does not reload
        /// the list.
        /// </summary>
        private bool _isEnteredByVisible;
        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set { Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }
        }

        /// <summary>
        /// Holds one wrapper per AccountsPayableListAdditionalColumnsEnum value, all unselected at
        /// construction. Its SelectedItemCount is recomputed on every checkbox toggle.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;
        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }

        /// <summary>
        /// Created on the first line-details request, then cleared and refilled for each later
        /// voucher.
        /// </summary>
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }


        private bool _isSelectForPaymentVisible;
        public bool IsSelectForPaymentVisible
        {
            get { return _isSelectForPaymentVisible; }
            set { Set(() => IsSelectForPaymentVisible, ref _isSelectForPaymentVisible, value); }
        }

        /// <summary>
        /// This and the two following flags are reset to false at the start of every Refresh. Each
        /// is turned on only when its permission check passes for a company that is not a vessel.
        /// </summary>
        private bool _isSelectForPaymentControlVisible;
        public bool IsSelectForPaymentControlVisible
        {
            get { return _isSelectForPaymentControlVisible; }
            set { Set(() => IsSelectForPaymentControlVisible, ref _isSelectForPaymentControlVisible, value); }
        }

        private bool _isSelectForPaymentOnHoldControlVisible;
        public bool IsSelectForPaymentOnHoldControlVisible
        {
            get { return _isSelectForPaymentOnHoldControlVisible; }
            set { Set(() => IsSelectForPaymentOnHoldControlVisible, ref _isSelectForPaymentOnHoldControlVisible, value); }
        }

        private bool _isCreateMemoControlVisible;
        public bool IsCreateMemoControlVisible
        {
            get { return _isCreateMemoControlVisible; }
            set { Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value); }
        }

        /// <summary>
        /// Used for one list build only: the next PaymentCollectionNSViewModel receives it, and it
        /// is then set back to null.
        /// </summary>
        public string DefaultSelectedInvoice;

        /// <summary>
        /// These dialog fields are only released in Cleanup when they are non-null.
        /// </summary>
        private BankDetailDialogViewModel _bankDetailDialog;
        private InvoiceCommentNSDialogViewModel _deferPayment;
        private SelectForPaymentNSDialogViewModel _selectPaymentDialog;

        /// <summary>
        /// Replaced rather than refilled on Refresh and on the Account toggle. Commands always read
        /// the selection of whichever instance is current.
        /// </summary>
        private PaymentCollectionNSViewModel _invoiceList;
        public PaymentCollectionNSViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        /// <summary>
        /// Rebuilt from scratch on every Refresh, so stale permissions never carry over.
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }

        /// <summary>
        /// Built as company id + "_Select For Payment_" + short date, so company "ABC" gives
        /// "ABC_Select For Payment_" followed by the date. The workbook export builds its own file
        /// name instead.
        /// </summary>
        private string _exportFileName;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set { Set(() => ExportFileName, ref _exportFileName, value); }
        }

        /// <summary>
        /// Captured in Refresh. Used in the export file name and as the messenger token in
        /// RefreshAllTabs.
        /// </summary>
        private string _coy_Id;
        /// <summary>
        /// The company label shown in the exported sheet's title row.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Non-null only while SetCulture has swapped the thread culture and RestoreCulture has not
        /// yet put it back.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// The grid captured by ExportCommand, which SetCulture and CreateWorkbook read during an
        /// export.
        /// </summary>
        VGridView _dataGrid = null;

        /// <summary>
        /// Sum of FunctionalAmount over the selected items, recomputed in RaiseCommandChanges. For
        /// example, two selected invoices of 100.50 and 20.25 give 120.75, and no selection list
        /// gives 0.
        /// </summary>
        private decimal _totalFunctionalAmount;
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }

        /// <summary>
        /// True only when the constructor received a vessel entity type. It is forwarded unchanged
        /// to the invoice detail dialog.
        /// </summary>
        private bool _showVChatOnView;
        public bool ShowVChatOnView
        {
            get => _showVChatOnView;
            set => Set(ref _showVChatOnView, value);
        }

        #region Initialise and Destruction

        public SelectionForPaymentTabNSViewModel(INavigationContext context, VesselEntityType coyType)
            : base(context, "SELECT FOR PAYMENT", false)
        {
            // An empty list here means bindings and command guards see a non-null InvoiceList
            // before the first Refresh.
            InvoiceList = new PaymentCollectionNSViewModel();
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>()
                                                      .Select(x => (new AccountsPayableListAdditionalColumnsWrapper
                                                      {
                                                          IsSelected = false,
                                                          AdditionalColumn = x
                                                      })).ToList());


            // The vessel check happens once, at construction, and not on each Refresh.
            this.ShowVChatOnView = coyType == VesselEntityType.Vessel;
        }

        /// <summary>
        /// Initializes a new instance of the SelectionForPaymentTabNSViewModel class for design purpose
        /// </summary>
        public SelectionForPaymentTabNSViewModel()
            : base(NavigationContext.DesignContext(), "SELECT FOR PAYMENT", false)
        {
            InvoiceList = new PaymentCollectionNSViewModel();

            if (this.IsInDesignMode)
            {
            }
        }

        public override void Initialise()
        {
            base.Initialise();

        }

        private RelayCommand<object> _getLineDetailsCommand;
        public RelayCommand<object> GetLineDetailsCommand
        {
            get
            {
                // Each command is created lazily on first get and then cached. RaiseCommandChanges
                // only re-evaluates commands already created, and Cleanup clears the cache so a
                // later get would build a new one.
                return _getLineDetailsCommand ?? (_getLineDetailsCommand = new RelayCommand<object>(GetLineDetailsList));
            }
        }
        /// <summary>
        /// Invoked through GetLineDetailsCommand. A non-string argument becomes null through the
        /// as-cast and nothing happens. It also does nothing when there is no Parameter or when
        /// either the voucher or the entity's company id is blank.
        /// </summary>
        private async void GetLineDetailsList(object voucher)
        {   
            var voucherNumber = voucher as string;

            if(this.Parameter != null)
            {
                if(!string.IsNullOrWhiteSpace(voucherNumber) && !string.IsNullOrWhiteSpace(this.Parameter.Entity.AccountingCompanyId))
                {
                    await GetLineDetailsListAsync(this.Parameter.Entity.AccountingCompanyId, voucherNumber);
                }
            }
        }

        /// <summary>
        /// Empties LineDetailsList, loads the account lines for one voucher from the accounts
        /// service and adds them; a null or empty result leaves the list empty.
        /// </summary>
        private async Task GetLineDetailsListAsync(string coyId, string voucherNumber)
        {
            if (this.LineDetailsList == null)
            {
                this.LineDetailsList = new SpecialisedObservableCollection<Lookup>();
            }
            else
            {
                // Clearing first keeps lines from the previous voucher from showing while the new
                // ones load or when the new voucher has none.
                this.LineDetailsList.Cleanup();
            }

            // The same release-then-create pair starts PrintSelectedInvoices and
            // GetInvoiceDocument, so these operations share the view model's single current token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();
            List<Lookup> result = null;

            // The list's busy marker is removed in finally, so it clears even when the request is
            // cancelled.
            this.LineDetailsList.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(voucherNumber))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountInfoByVoucher(coyId, voucherNumber, token);
                }

                if (result != null && result.Any())
                {
                    this.LineDetailsList.AddRange(result);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.LineDetailsList.RemoveIsBusy();
            }
        }

        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }
        /// <summary>
        /// Receives the wrapper whose checkbox changed and recounts the selection; for example,
        /// Account and EnteredBy both checked gives SelectedItemCount 2. Toggling Account rebuilds
        /// InvoiceList with the new visibility and searches again. Toggling EnteredBy only sets its
        /// flag. Both branches read Parameter.AccountingCompanyId, so a Parameter must already be
        /// set.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper addColumnWrapper = null;
            if (item != null)
            {
                addColumnWrapper = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            // A null item, or an item that is not a column wrapper, leaves every setting
            // unchanged.
            if (AdditionalColumnsWrapper != null && addColumnWrapper != null)
            {
                AdditionalColumnsWrapper.SelectedItemCount = (AdditionalColumnsWrapper.Where(x => x.IsSelected)).Count();

                if (addColumnWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    this.IsAccountVisible = addColumnWrapper.IsSelected;
                    this.InvoiceList = new PaymentCollectionNSViewModel(this.NavigationContext, this.Parameter.AccountingCompanyId, IsAccountVisible, this.RaiseCommandChanges, InvoiceStatusCategory.Payment, false, DefaultSelectedInvoice, null);
                    Search();
                }
                else if (addColumnWrapper.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    this.IsEnteredByVisible = addColumnWrapper.IsSelected;
                }

                // Clearing here keeps the preset invoice from being reselected on a later rebuild.
                DefaultSelectedInvoice = null;
                this.ExportFileName = String.Format(this.Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }

        private RelayCommand<AvailableForPostingWrapper> _orderDetailCommand;
        public RelayCommand<AvailableForPostingWrapper> OrderDetailCommand
        {
            get
            {
                return _orderDetailCommand ?? (_orderDetailCommand = new RelayCommand<AvailableForPostingWrapper>(NavigateToOrder));
            }
        }

        /// <summary>
        /// Opens the purchasing order only when the row has both an order number and a company id;
        /// any other row is ignored.
        /// </summary>
        private void NavigateToOrder(AvailableForPostingWrapper selectedInvoiceDetails)
        {
            if (selectedInvoiceDetails != null && selectedInvoiceDetails.Entity != null && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.Order) && !string.IsNullOrEmpty(selectedInvoiceDetails.Entity.AccountingCompanyID))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedInvoiceDetails.Entity.Order, selectedInvoiceDetails.Entity.AccountingCompanyID);
            }
        }

        /// <summary>
        /// Empties the current list before a new one replaces it. The sorting callback set by
        /// Search is detached first, so it is no longer attached to the old list.
        /// </summary>
        private void Reset()
        {
            if (this.InvoiceList != null)
            {
                this.InvoiceList.OnRefreshComplete = null;
                this.InvoiceList.CleanupItems();
                this.InvoiceList.Clear();
            }
        }

        /// <summary>
        /// Runs in a fixed order: reset the old list, hide the extra controls, rebuild the menu,
        /// create the new list, then search. With all permissions on a non-vessel company the menu
        /// reads Select For Payment, Set Payment On Hold, Create Invoice Memo, Display Supplier
        /// Bank Detail, View. A null parameter leaves an empty menu, the old list cleared and no
        /// search.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Reset();

            // Hide all extra control
            this.IsCreateMemoControlVisible = false;
            this.IsSelectForPaymentControlVisible = false;
            this.IsSelectForPaymentOnHoldControlVisible = false;

            this.InvoiceContextMenu = new List<MenuItem>();

            // Add option for Select For Payment basis on Coy type
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyType))
            {
                // Each of the three checks pairs the non-vessel test with a module security key
                // looked up by a fixed identifier. Passing one both adds its menu item and shows
                // the matching toolbar control.
                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) && this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "77C57855-527E-4866-9979-94181C94E762").Permission)
                {
                    this.IsSelectForPaymentControlVisible = true;
                    this.InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Select For Payment",
                        Command = this.SelectForPaymentCommand,
                        Icon = "SelectForPaymentGeometry"
                    });
                }

                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) && this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "A7783023-0443-42F7-9827-705346009A00").Permission)
                {
                    this.IsSelectForPaymentOnHoldControlVisible = true;
                    this.InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Set Payment On Hold",
                        Command = this.DeferPaymentCommand,
                        Icon = "HoldGeometry"
                    });
                }

                if (parameter.AccountingCompanyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) && this.VMService.ModuleService.GetSecurityKey("AccountsPayable", "8E5BC692-BADB-4A14-B0CA-E5D502F0280F").Permission)
                {
                    this.IsCreateMemoControlVisible = true;

                    this.InvoiceContextMenu.Add(new MenuItem
                    {
                        Label = "Create Invoice Memo",
                        Command = this.CreateInvoiceMemoCommand,
                        Icon = "PlusGeometry"
                    });
                }
            }

            // Bank detail and View are offered for every company type, vessels included.
            if (parameter != null)
            {
                this.InvoiceContextMenu.Add(new MenuItem
                {
                    Label = "Display Supplier Bank Detail",
                    Command = this.DisplayBankDetailCommand,
                    Icon = "DisplayBankDetailGeometry"
                });

                this.InvoiceContextMenu.Add(new MenuItem
                {
                    Label = "View",
                    Command = this.DisplayInvoiceDetailCommand,
                    Icon = "ViewGeometry"
                });

                // Hands RaiseCommandChanges to the new list as a callback, together with the
                // current Account visibility and the one-time default invoice.
                this.InvoiceList = new PaymentCollectionNSViewModel(this.NavigationContext, parameter.AccountingCompanyId, this.IsAccountVisible, this.RaiseCommandChanges, InvoiceStatusCategory.Payment, false, DefaultSelectedInvoice, null);
                DefaultSelectedInvoice = null;

                Search();

                this.ExportFileName = String.Format(this.Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());

                _coy_Id = string.Empty;
                _coy_Id = this.Parameter.AccountingCompanyId;
                // Vessel companies are labelled with CoyAndCoyNameDisplay and all others with
                // AccountingCompanyDisplay; the export title uses this label.
                _coyIdShortName = parameter.AccountingCompanyType == EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel) ? parameter.CoyAndCoyNameDisplay : parameter.AccountingCompanyDisplay;
            }
        }

        #endregion Initialise and Destruction

        #region Commands

        // View Temp Invoice
        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        /// <summary>
        /// Enabled only when exactly one invoice is selected; zero or several disables it.
        /// </summary>
        public bool CanShowInvoiceDetail()
        {
            if (this.InvoiceList != null && this.InvoiceList.SelectedItemCount == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the detail dialog for the first selected wrapper. The invoice type comes from
        /// GetApprovalInvoiceType. IsCreateMemoControlVisible is passed so the dialog's memo option
        /// follows the same permission as this tab.
        /// </summary>
        public void ShowInvoiceDetail()
        {
            if (this.InvoiceList != null && this.InvoiceList.SelectedItems != null && this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null)
            {
                AccountsPayableInvoice selectedInv = this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity;
                AwaitingApprovalInvoiceTypeEnum? invType = GetApprovalInvoiceType(selectedInv);

                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(this.NavigationContext, ((AvailableForPostingWrapper)this.InvoiceList.SelectedItems.FirstOrDefault()).Entity.AccountingCompanyID, ((AvailableForPostingWrapper)this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault()).Entity.VoucherNumber, ((AvailableForPostingWrapper)this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault()).Entity.InvoiceHeaderId, IsCreateMemoControlVisible, false, invType, ShowVChatOnView);
            }
        }

        // Display Bank Account
        private RelayCommand _displayBankDetailCommand;
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand ?? (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        /// <summary>
        /// Uses the same one-selection rule as CanShowInvoiceDetail.
        /// </summary>
        public bool CanShowBankDetail()
        {
            if (this.InvoiceList != null && this.InvoiceList.SelectedItemCount == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Dereferences the first selected wrapper directly. It relies on the command's CanExecute
        /// having required exactly one selection.
        /// </summary>
        public void ShowBankDetail()
        {
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(this.NavigationContext, this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.SupplierId, this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.SupplierName);
        }

        // Defer Payment
        private RelayCommand _deferPaymentCommand;
        public RelayCommand DeferPaymentCommand
        {
            get
            {
                return _deferPaymentCommand ?? (_deferPaymentCommand = new RelayCommand(DeferPayment, CanDefer));
            }
        }

        /// <summary>
        /// Allows any number of selected invoices, as long as the company is not inactive.
        /// </summary>
        public bool CanDefer()
        {
            return this.Parameter != null && this.InvoiceList != null && this.InvoiceList.SelectedItems != null && this.InvoiceList.SelectedItems.Any() && !this.Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Passes the hold dialog both the first selected invoice and the whole selection, plus
        /// RefreshAllTabs as the callback it can run afterwards. The entries are identified only by
        /// these string keys, so the keys must not be renamed here alone.
        /// </summary>
        private void DeferPayment()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>()
            {
                { "Title", InvoiceCommentFunctionality.PaymentOnHold },
                { "ChildCoyId", this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.AccountingCompanyID },
                { "Invoice Details", this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity },
                { "RefreshList", new Action(RefreshAllTabs) },
                { "CoyId", this.Parameter.AccountingCompanyId },
                { "ListOfSelectedInvoice", InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Select(x => x.Entity).ToList() }
            };

            VMService.ModuleNavigationService.AccountsPayable.InvoiceCommentNSDialogView(this.NavigationContext, parameters);
        }

        /// <summary>
        /// Maps the source type key to a dialog invoice type. An order invoice gives OrderInvoice,
        /// a free-text invoice gives AwaitingTextInvoice, and any other AstId gives null.
        /// </summary>
        private static AwaitingApprovalInvoiceTypeEnum? GetApprovalInvoiceType(AccountsPayableInvoice selectedInv)
        {
            AwaitingApprovalInvoiceTypeEnum? invType = null;

            if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.OrderInvoice))
            {
                invType = AwaitingApprovalInvoiceTypeEnum.OrderInvoice;
            }
            else if (selectedInv.AstId == EnumsHelper.GetKeyValue(AccountsSourceType.FreeTextInvoice))
            {
                invType = AwaitingApprovalInvoiceTypeEnum.AwaitingTextInvoice;
            }
            return invType;
        }

        // Select For Payment
        private RelayCommand _selectForPaymentCommand;
        public RelayCommand SelectForPaymentCommand
        {
            get
            {
                return _selectForPaymentCommand ?? (_selectForPaymentCommand = new RelayCommand(SelectForPayment, CanSelectForPayment));
            }
        }

        /// <summary>
        /// Requires a company id, at least one selected wrapper and an active company.
        /// </summary>
        private bool CanSelectForPayment()
        {
            return this.Parameter != null && !string.IsNullOrEmpty(this.Parameter.AccountingCompanyId) && this.InvoiceList != null && this.InvoiceList.SelectedItems != null && this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Any() && !this.Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Takes a snapshot of the selected wrappers for the dialog. The dialog gets
        /// ConfirmPaymentPrint for printing and Search as ActionAfterSave, so the list reloads
        /// after a save.
        /// </summary>
        private void SelectForPayment()
        {
            if (InvoiceList != null && InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().Any())
            {
                var selectedInvoice = InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().ToList();

                Dictionary<string, object> parameters = new Dictionary<string, object>()
                {
                    { "CoyId", this.Parameter.AccountingCompanyId },
                    { "ListOfSelectedInvoice", selectedInvoice },
                    { "ConfirmPaymentPrint", new Action<bool, bool, string, string, string>(ConfirmPaymentPrint) },
                    { "FunctionalCurrency", this.Parameter.FunctionalCurrency },
                    { "ActionAfterSave", new Action(Search) }
                };

                VMService.ModuleNavigationService.AccountsPayable.NavigateSelectForPaymentNS(this.NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Does nothing unless PDF or Excel was chosen. PrintSelectedInvoices is async void and
        /// returns at its first await, so this busy pair brackets only its synchronous start; the
        /// method keeps its own busy count for the awaited work.
        /// </summary>
        private void ConfirmPaymentPrint(bool isPdf, bool isExcel, string selectedBankAccountName, string voucherList, string payType)
        {
            if (isPdf || isExcel)
            {
                this.AddIsBusy();
                PrintSelectedInvoices(selectedBankAccountName, voucherList, payType, isPdf, isExcel);
                this.RemoveIsBusy();
            }
        }

        private string ListToXMLString(List<AvailableForPostingWrapper> voucherCoyList)
        {
            if (voucherCoyList == null)
                return string.Empty;
            XElement xml = new XElement("rows");
            foreach (var x in voucherCoyList)
            {
                var element = new XElement("row",
                        new XElement("Voucher", x.Entity.VoucherNumber),
                        new XElement("CoyId", x.Entity.AccountingCompanyID)
                        );

                xml.Add(element);
            }

            XDocument xDoc = new XDocument(xml);
            return xDoc.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Fetches a report definition for each requested format, fills its parameters and queues
        /// one report request per format. The voucher XML comes from InvoiceList's current
        /// selection at call time.
        /// </summary>
        private async void PrintSelectedInvoices(string selectedBankAccountName, string voucherList, string payType, bool isPdf, bool isExcel)
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            ReportLight reportRequest = null;
            ReportLight reportRequestExcel = null;

            List<AvailableForPostingWrapper> selectedInvoices = this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().ToList();
            string voucherCoyList = this.ListToXMLString(selectedInvoices);

            try
            {
                if (isPdf)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.SelectForPayment.GetKeyValue(), token);
                }
                if (isExcel)
                {
                    reportRequestExcel = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.SelectForPaymentExcel.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // When neither definition was obtained, only the cannot-print message is shown.
            if (reportRequest != null || reportRequestExcel != null)
            {
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring of their name, and the first matching
                    // branch wins. A name containing both "ParentCoyId" and "VesselName" therefore
                    // gets the company id. Names matching none of them keep their existing values.
                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("ParentCoyId"))
                        {
                            parameter.ValueToSet = new List<object> { this.Parameter.AccountingCompanyId };
                        }
                        else if (parameter.ParameterName.Contains(@"@voucherList"))
                        {
                            parameter.ValueToSet = new List<object> { voucherCoyList };
                        }
                        else if (parameter.ParameterName.Contains("VesselName"))
                        {
                            parameter.ValueToSet = new List<object> { this.Parameter.Entity.VesselName };
                        }
                        else if (parameter.ParameterName.Contains("BankName"))
                        {
                            parameter.ValueToSet = new List<object> { selectedBankAccountName };
                        }
                        else if (parameter.ParameterName.Contains("PayType"))
                        {
                            parameter.ValueToSet = new List<object> { payType };
                        }
                    }

                    this.AddIsBusy();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    // A blank id, including one left blank by cancellation, shows an error. Any
                    // other id shows the queued message and hands the id to SendRequestMessenger.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }

                // Repeats the PDF steps with XLSX format. Choosing both formats produces two
                // separate requests, two alerts and two queue messages.
                if (reportRequestExcel != null)
                {
                    reportRequestExcel.ReportFormat = ReportExportTypes.XLSX;

                    foreach (ReportParameter parameter in reportRequestExcel.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("ParentCoyId"))
                        {
                            parameter.ValueToSet = new List<object> { this.Parameter.AccountingCompanyId };
                        }
                        else if (parameter.ParameterName.Contains(@"@voucherList"))
                        {
                            parameter.ValueToSet = new List<object> { voucherCoyList };
                        }
                        else if (parameter.ParameterName.Contains("VesselName"))
                        {
                            parameter.ValueToSet = new List<object> { this.Parameter.Entity.VesselName };
                        }
                        else if (parameter.ParameterName.Contains("BankName"))
                        {
                            parameter.ValueToSet = new List<object> { selectedBankAccountName };
                        }
                        else if (parameter.ParameterName.Contains("PayType"))
                        {
                            parameter.ValueToSet = new List<object> { payType };
                        }
                    }

                    this.AddIsBusy();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequestExcel, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        this.RemoveIsBusy();
                    }
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
            }
        }

        /// <summary>
        /// Broadcasts the queued report id through the default messenger, tagged with this
        /// navigation context's ID. It asks for the finished file to be opened and a success
        /// message shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Changed, this.NavigationContext.ID));
        }

        // Download invoice document
        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Starts the download without awaiting it, so the command returns at once.
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            Task task = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Downloads the document identified by EttId, company and voucher, then opens the returned
        /// path with Process.Start. A cancelled download is ignored and still reaches RemoveIsBusy.
        /// </summary>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                string path = string.Empty;

                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                this.AddIsBusy();
                try
                {
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest()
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

                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Sends PaymentOnHold twice, once without a token and once with the company id as token,
        /// so recipients registered either way are notified; it then reloads this tab.
        /// </summary>
        private void RefreshAllTabs()
        {
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold);
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold, _coy_Id);
            Search();
        }

        /// <summary>
        /// Reloads InvoiceList and installs a completion callback that re-sorts it. The busy pair
        /// wraps only the synchronous part, and RaiseCommandChanges runs right away, before the
        /// reload completes.
        /// </summary>
        private void Search()
        {
            this.AddIsBusy();

            this.InvoiceList.Refresh();

            this.InvoiceList.OnRefreshComplete = () =>
            {
                if (this.InvoiceList != null && this.InvoiceList.Any())
                {
                    List<AvailableForPostingWrapper> appInvWrapperList = new List<AvailableForPostingWrapper>();
                    // Sorts by SupplierTypeKey, then SupplierName. For example, (2, Alpha), (1,
                    // Zeta), (1, Beta) becomes Beta, Zeta, Alpha. ToList takes the snapshot before
                    // the list is emptied, so the removal does not affect it.
                    appInvWrapperList = InvoiceList.OrderBy(x => x.SupplierTypeKey).ThenBy(x => x.Entity.SupplierName).ToList();

                    InvoiceList.RemoveRange(InvoiceList);
                    InvoiceList.AddRange(appInvWrapperList);
                }
            };

            this.RemoveIsBusy();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Re-evaluates CanExecute for every command that has a guard and has already been created,
        /// then recomputes the selected total.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Invoice details
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }

            // Bank detail
            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }

            // Select for payment
            if (_selectForPaymentCommand != null)
            {
                _selectForPaymentCommand.RaiseCanExecuteChanged();
            }

            // Export button
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

            // Defer payment
            if (_deferPaymentCommand != null)
            {
                _deferPaymentCommand.RaiseCanExecuteChanged();
            }

            // Create memo
            if (_createInvoiceMemoCommand != null)
            {
                _createInvoiceMemoCommand.RaiseCanExecuteChanged();
            }

            if (this.InvoiceList!=null && this.InvoiceList.SelectedItems != null)
            {
                // Assumes every selected item exposes an Entity with a FunctionalAmount.
                TotalFunctionalAmount = this.InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = 0m;
            }
        }

        // Create invoice memo
        private RelayCommand _createInvoiceMemoCommand;
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo));
            }
        }

        /// <summary>
        /// Needs exactly one selected wrapper and an active company.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return this.Parameter != null && this.InvoiceList != null && this.InvoiceList.SelectedItemCount == 1
                    && this.InvoiceList.SelectedItems != null && this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null && !this.Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Builds an InvoiceHeader holding only company, voucher and header id from the single
        /// selected invoice; the memo dialog gets nothing more.
        /// </summary>
        private void CreateInvoiceMemo()
        {
            if (this.Parameter != null && this.InvoiceList != null && this.InvoiceList.SelectedItemCount == 1 && this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault() != null)
            {
                EvraTo.DataServices.Shared.Contracts.Accounts.InvoiceHeader invWrapper = new EvraTo.DataServices.Shared.Contracts.Accounts.InvoiceHeader()
                {
                    AccountingCompanyID = this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.AccountingCompanyID,
                    VoucherNumber = this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.VoucherNumber,
                    InvoiceHeaderId = this.InvoiceList.SelectedItems.OfType<AvailableForPostingWrapper>().FirstOrDefault().Entity.InvoiceHeaderId
                };

                VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(this.NavigationContext, invWrapper);
            }
        }

        // Export to excel
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportSelectionForPaymentList));
            }
        }

        /// <summary>
        /// Stores the grid in _dataGrid, because SetCulture and CreateWorkbook read it from there.
        /// </summary>
        private async void ExportSelectionForPaymentList(VGridView grid)
        {
            _dataGrid = grid;
            await ExportSelectionForPaymentListAsync();
        }

        /// <summary>
        /// Switches culture, builds the workbook, writes it as XLSX into memory and hands it to the
        /// document service. The stream is rewound so the service reads from the start. At 14:05:09
        /// for company X the name is "SelectForPayment_X_&lt;short date&gt; 14-5-9" plus the
        /// provider's first extension; the time parts are not zero-padded. The culture is switched
        /// first, so the date in the name follows the grid's culture.
        /// </summary>
        private async Task ExportSelectionForPaymentListAsync()
        {
            SetCulture();

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = $"SelectForPayment_{_coy_Id}_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}";
            FileDialogParameters dialogParameters = new FileDialogParameters(true);
            Stream stream = new MemoryStream();

            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // The culture is restored only once the download call has completed.
            RestoreCulture();

            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }

        ///<summary>
        /// Sets current culture to the one specified by grid.
        ///</summary>
        private void SetCulture()
        {
            // Changes culture only when the grid respects its localization language and that
            // culture differs by name from the current one. Otherwise _cultureToRestore stays null
            // and RestoreCulture does nothing.
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo culture = null;
                culture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, culture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        ///<summary>
        /// Restores previously set culture.
        ///</summary>
        private void RestoreCulture()
        {
            // Puts back the culture saved by SetCulture and clears it, so a second call has no
            // effect.
            if (_cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = _cultureToRestore;
                _cultureToRestore = null;
            }
        }

        /// <summary>
        /// Exports only bound columns, in display order; sheet column i corresponds to the i-th of
        /// those columns. Rows 0–1 hold the title and row 2 the header. With headers shown, data
        /// starts at row 3; without them, at row 2.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            //Disable the history so the performance is better.
            workbook.History.IsEnabled = false;

            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            // The helper receives the grid's group descriptor count, while the header and data
            // rows below always start at column 0.
            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);


            int dataRowStartIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                dataRowStartIndex = 1;
            }

            // Exports grid.Items, so the rows follow the grid's current item collection and not
            // InvoiceList directly.
            AddDataRows(workbook, worksheet, dataRowStartIndex, 0, grid.Items, columns);

            return workbook;
        }

        /// <summary>
        /// Every column gets Arial at 8 pt, converted to about 10.67 px, and wrapping. Columns
        /// hidden in the grid are hidden in the sheet. Left and right alignment carry over, and any
        /// other alignment becomes centred.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            //Changing the font size
            ThemableFontFamily family = new ThemableFontFamily(new FontFamily("Arial"));

            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(family);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));


                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);

                var alignment = columns[i].TextAlignment;
                if (alignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (alignment == TextAlignment.Right)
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
        /// Writes the header text into row 2. Forcing the group count to 0 starts the headers at
        /// column A, in line with the data columns, which start at column 0.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // hide report report summary in excel export
            numberOfGroupDescriptors = 0;
            int dataColumnStartIndex = numberOfGroupDescriptors;
            // AddDataRows runs afterwards and sets heights for rows 0 through items.Count + 2.
            // This 60 pt height therefore survives only when there are no items.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            // Each export builds a new Workbook, so this style name is added once per workbook.
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its Text, and any other non-null header its ToString.
                // A null header leaves the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, dataColumnStartIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else
                {
                    if (columns[i].Header != null)
                    {
                        worksheet.Cells[2, dataColumnStartIndex + i].SetValue(columns[i].Header.ToString());
                    }
                }

                worksheet.Cells[2, dataColumnStartIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes the title and then one sheet row per item. The title block merges rows 0–1 across
        /// all exported columns, and only its top-left cell carries the text and formatting.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);

            // title
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue(string.Format("SELECT FOR PAYMENT  - {0}", _coyIdShortName));
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            var whiteFill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(whiteFill);

            // Runs items.Count + 3 times so the heights cover the title, header and data rows: row
            // 2 gets 30 pt and the others 20 pt. Only the first items.Count passes write data,
            // offset by startRowIndex + 2. With two items and headers, data goes to rows 3 and 4.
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
                    var data = columns[j].GetValueForItem(items[i]);

                    if (data != null && data is DateTime)
                    {
                        // Dates are written as date-only text in the current culture, not as date
                        // cells.
                        data = ((DateTime)data).Date.ToShortDateString();
                    }
                    if (data != null && data is decimal)
                    {
                        // decimal.Round uses banker's rounding by default, so 2.345 becomes 2.34
                        // and 1234.567 becomes 1234.57.
                        data = decimal.Round((decimal)data, 2);
                    }

                    int rowIndex = startRowIndex + i + 2;
                    int columnIndex = startColumnIndex + j;

                    if (data != null && data is decimal)
                    {
                        double output = 0.0;
                        // The decimal is turned into text and parsed back under the same current
                        // culture, which SetCulture may have changed. The cell then shows the
                        // value as "#,##0.00", for example "1,234.57".
                        output = Math.Round(Convert.ToDouble(data.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex].SetValue(output);
                    }
                    else
                    {
                        // All other values are written as text. A null value writes a null,
                        // leaving the cell empty.
                        worksheet.Cells[rowIndex, columnIndex].SetValue(data != null ? data.ToString() : null);
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels at 96 DPI, where 1 pt is 96/72 px. So 8 gives about 10.67, 20
        /// about 26.67, 30 gives 40 and 60 gives 80.
        /// </summary>
        static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }

        #endregion

        /// <summary>
        /// Releases owned children, drops the cached commands and clears the grid and any stored
        /// culture without applying it, then defers to the base. The list's refresh callback is
        /// detached before its reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (this._items != null)
            {
                _items.Cleanup();
                this._items = null;
            }

            if (this._invoiceList != null)
            {
                this._invoiceList.Cleanup();
                this._invoiceList.OnRefreshComplete = null;
                this._invoiceList = null;
            }

            if (this._invoiceContextMenu != null)
            {
                this._invoiceContextMenu.Clear();
                this._invoiceContextMenu = null;
            }

            if (this._bankDetailDialog != null)
            {
                this._bankDetailDialog.Cleanup();
                this._bankDetailDialog = null;
            }

            if (this._deferPayment != null)
            {
                this._deferPayment.Cleanup();
                this._deferPayment = null;
            }

            if (this._selectPaymentDialog != null)
            {
                this._selectPaymentDialog.Cleanup();
                this._selectPaymentDialog = null;
            }

            if (this._additionalColumnsWrapper != null)
            {
                this._additionalColumnsWrapper.Cleanup();
                this._additionalColumnsWrapper = null;
            }

            if (this._lineDetailsList != null)
            {
                this._lineDetailsList.Cleanup();
                this._lineDetailsList = null;
            }

            this._getLineDetailsCommand = null;
            this._displayInvoiceDetailCommand = null;
            this._displayBankDetailCommand = null;
            this._deferPaymentCommand = null;
            this._selectForPaymentCommand = null;
            this._exportCommand = null;
            this._downloadInvoiceDocumentCommand = null;
            this._createInvoiceMemoCommand = null;
            this._additionalColumnCheckUncheckedCommand = null;
            this._orderDetailCommand = null;

            this._dataGrid = null;
            this._cultureToRestore = null;

            base.Cleanup();
        }
    }
}
