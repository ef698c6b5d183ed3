/*
 * Shows one accounting company's payable crew invoices in a grid tab and runs the actions on them:
 * select for payment, payment on hold, invoice memo, detail and beneficiary bank views, document
 * download and Excel export. Refresh is the entry point: it clears the previous list, reads
 * permissions to decide which actions and menu items appear, builds a new invoice collection and
 * starts its search. The collection calls RaiseCommandChanges back when its selection or load
 * changes, which re-evaluates every created command and recomputes the selected functional total.
 * The payment dialog calls ConfirmPaymentPrint back, which queues PDF and/or Excel report requests
 * and then searches again. The export path builds a workbook cell by cell from the bound grid
 * columns under the grid's culture and then restores the thread culture.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AccountsPayable.Model;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Export;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using TW = EvraTo.Contracts.DtoClasses.ReportLightTypes;
using System.IO;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using System.Collections;
using System.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Utilities;
using Telerik.Windows.Documents.UnitConversion;
using System.Windows.Media;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable
{

    public class CrewSelectionForPaymentTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Fields
        /// <summary>
        /// Thread culture saved by SetCulture before switching to the grid's language;
        /// RestoreCulture puts it back and clears it, and it stays null when no switch was made.
        /// </summary>
        private CultureInfo _cultureToRestore;
        /// <summary>
        /// Company id kept from the last Refresh for the export file name.
        /// </summary>
        string _coy_Id;
        /// <summary>
        /// Company display text from the last Refresh, written into the export sheet's title cell.
        /// </summary>
        string _coyIdShortName;
        /// <summary>
        /// Last payment-on-hold dialog view model, held so Cleanup can release it.
        /// </summary>
        InvoiceCommentDialogViewModel _deferPayment;
        /// <summary>
        /// Id returned by the latest report queue request; the PDF and Excel requests in
        /// PrintSelectedInvoices both write here, and each result is checked right after its own
        /// request.
        /// </summary>
        private string _reportRequestId;
        #endregion

        #region "Properties region"

        #region Locator properties region

        /// <summary>
        /// One wrapper per optional grid column, built in the constructor with every entry
        /// unselected; SetSelectedColumnsNumber reads it when a checkbox is toggled.
        /// </summary>
        private SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> _additionalColumnsWrapper;

        public SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get
            {
                return _additionalColumnsWrapper;
            }
            set
            {
                Set(()=>AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value);
            }
        }

        // To show the column "Account" as per view setting
        private bool _isAccountColumnVisible;
        public bool IsAccountColumnVisible
        {
            get
            {
                return _isAccountColumnVisible;
            }
            set
            {
                Set(() => IsAccountColumnVisible, ref _isAccountColumnVisible, value);
            }
        }

        /// <summary>
        /// Is Create Invoice Memo Control Visible
        /// </summary>
        private bool _isCreateMemoControlVisible;
        public bool IsCreateMemoControlVisible
        {
            get
            {
                return _isCreateMemoControlVisible;
            }
            set
            {
                Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value);
            }
        }

        /// <summary>
        /// Is Select For Payment Control Visible
        /// </summary>
        private bool _isSelectForPaymentControlVisible;
        public bool IsSelectForPaymentControlVisible
        {
            get
            {
                return _isSelectForPaymentControlVisible;
            }
            set
            {
                Set(() => IsSelectForPaymentControlVisible, ref _isSelectForPaymentControlVisible, value);
            }
        }

        /// <summary>
        /// Is Payment On Hold Control Visible
        /// </summary>
        private bool _isSelectForPaymentOnHoldControlVisible;
        public bool IsSelectForPaymentOnHoldControlVisible
        {
            get
            {
                return _isSelectForPaymentOnHoldControlVisible;
            }
            set
            {
                Set(() => IsSelectForPaymentOnHoldControlVisible, ref _isSelectForPaymentOnHoldControlVisible, value);
            }
        }

        /// <summary>
        /// Rebuilt as a new list by SetContextMenu on every Refresh so the grid gets a fresh
        /// reference to bind to.
        /// </summary>
        private List<MenuItem> _invoiceContextMenu;
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set
            {
                Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value);
            }
        }

        /// <summary>
        /// Rebuilt by Refresh and by toggling the Account column, because account visibility is
        /// passed to the collection only through its constructor.
        /// </summary>
        private CrewAvailableForPostingCollectionViewModel _invoiceList;
        /// <summary>
        /// Selection for Payment list
        /// </summary>
        public CrewAvailableForPostingCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set
            {
                Set(() => InvoiceList, ref _invoiceList, value);
            }
        }

        // To count the functional amount of all the invoice selected
        private decimal _totalFunctionalAmount;
        /// <summary>
        /// Recomputed in RaiseCommandChanges from the selected items and handed to the
        /// select-for-payment dialog.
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

        // To show the column "Entered By" as per view setting
        private bool _isEnteredByColumnVisible;
        public bool IsEnteredByColumnVisible
        {
            get
            {
                return _isEnteredByColumnVisible;
            }
            set
            {
                Set(() => IsEnteredByColumnVisible, ref _isEnteredByColumnVisible, value);
            }
        }

        // Export file name when exporting from gridview
        private string _exportFileName;
        public string ExportFileName
        {
            get { return _exportFileName; }
            set
            {
                Set(() => ExportFileName, ref _exportFileName, value);
            }
        }
        #endregion

        #endregion

        #region "Commands region"
        /// <summary>
        /// Invoice to preselect in the next collection built; Refresh and SetSelectedColumnsNumber
        /// pass it along and then set it to null, so it applies once.
        /// </summary>
        public string DefaultSelectedInvoice;
        /// <summary>
        /// Commands are created on first access of their getters; until then RaiseCommandChanges
        /// skips them, and Cleanup nulls them so a later access would build new ones.
        /// </summary>
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ?? (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }

        private RelayCommand _deferPaymentCommand;
        public RelayCommand DeferPaymentCommand
        {
            get
            {
                return _deferPaymentCommand ?? (_deferPaymentCommand = new RelayCommand(DeferPayment, CanDefer));
            }
        }
        private RelayCommand _selectForPaymentCommand;
        public RelayCommand SelectForPaymentCommand
        {
            get
            {
                return _selectForPaymentCommand ?? (_selectForPaymentCommand = new RelayCommand(SelectForPayment, CanSelectForPayment));
            }
        }

        private RelayCommand _createInvoiceMemoCommand;
        public RelayCommand CreateInvoiceMemoCommand
        {
            get
            {
                return _createInvoiceMemoCommand ?? (_createInvoiceMemoCommand = new RelayCommand(CreateInvoiceMemo, CanCreateInvoiceMemo));
            }
        }

        private RelayCommand<CrewAccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        public RelayCommand<CrewAccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<CrewAccountsPayableInvoiceViewModel>(DownloadInvoiceDocument));
            }
        }
        private RelayCommand _displayBeneficiaryBankDetailCommand;
        public RelayCommand DisplayBeneficiaryBankDetailCommand
        {
            get
            {
                return _displayBeneficiaryBankDetailCommand ?? (_displayBeneficiaryBankDetailCommand = new RelayCommand(ShowBeneficiaryBankDetail, CanShowBeneficiaryBankDetail));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportSelectionForPaymentList));
            }
        }
        #endregion

        #region Constructors region

        /// <summary>
        /// Grid passed to the export command, held so SetCulture can read its language setting
        /// during the export.
        /// </summary>
        VGridView _dataGrid = null;
        public CrewSelectionForPaymentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "CREW SELECT FOR PAYMENT")
        {
            // The parameterless constructor fills the list only when the designer hosts the view;
            // at run time it leaves everything unset.
            if (IsInDesignMode)
            {
                InvoiceList = new CrewAvailableForPostingCollectionViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "3480", true, null, InvoiceStatusCategory.Payable, null, false);
            }
        }

        public CrewSelectionForPaymentTabViewModel(INavigationContext context) : base(context, "CREW SELECT FOR PAYMENT")
        {
            // Builds one unselected wrapper for each value of the additional-columns enumeration,
            // so the picker starts with no optional columns shown.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<AccountsPayableListAdditionalColumnsWrapper>(EnumsHelper.GetValues<AccountsPayableListAdditionalColumnsEnum>().Select(x => new AccountsPayableListAdditionalColumnsWrapper() { IsSelected = false, AdditionalColumn = x }).ToList());
        }
        #endregion

        #region "Methods region"

        /// <summary>
        /// Order matters: Reset discards the old list and hides all actions, SetActionsVisibility
        /// then re-reads permissions, and only with a parameter is a new list created and searched;
        /// with a null parameter the tab is left empty with commands re-evaluated against no list.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            Reset();
            SetActionsVisibility();
            if (parameter != null)
            {
                // RaiseCommandChanges is passed in so the collection can trigger command and total
                // updates when its selection changes.
                InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, parameter.AccountingCompanyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.Payable, DefaultSelectedInvoice, false);
                DefaultSelectedInvoice = null;
                // After each load completes the commands and total are re-evaluated, since the
                // selection may have changed with the new rows.
                InvoiceList.OnRefreshComplete = () => RaiseCommandChanges();
                Search();
                // File name is the company id, a fixed label and the short date in the current
                // culture.
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
                _coy_Id = string.Empty;
                _coy_Id = Parameter.AccountingCompanyId;
                _coyIdShortName = parameter.AccountingCompanyDisplay;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Allow to show the actions control
        /// </summary>
        private void SetActionsVisibility()
        {
            // Each action flag comes from a separate permission lookup in the AccountsPayable
            // module; the flags drive both the toolbar bindings and the context menu built next.
            IsSelectForPaymentControlVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "18FBF7D0-784A-456D-BD8D-C38A0D8668B3").Permission;
            IsSelectForPaymentOnHoldControlVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "3DD63B5D-ECB3-49C9-B19B-23DAF7AE61DD").Permission;
            IsCreateMemoControlVisible = VMService.ModuleService.GetSecurityKey("AccountsPayable", "FBB6CD97-BFFC-43C0-96A2-D4B659D42EAF").Permission;
            SetContextMenu();
        }

        /// <summary>
        /// Context menu for the grid based on the available actions
        /// </summary>
        private void SetContextMenu()
        {
            // The old list is cleared before being replaced, so the grid never keeps items from
            // the previous permissions.
            if (InvoiceContextMenu != null)
            {
                InvoiceContextMenu.Clear();
                InvoiceContextMenu = null;
            }
            InvoiceContextMenu = new List<MenuItem>();

            // Items are added in a fixed order, only for granted actions. Example: with just the
            // payment permission the menu is Select For Payment then View.
            if (IsSelectForPaymentControlVisible)
            {
                InvoiceContextMenu.Add(new MenuItem { Label = "Select For Payment", Command = SelectForPaymentCommand, Icon = "SelectForPaymentGeometry" });
            }
            if (IsSelectForPaymentOnHoldControlVisible)
            {
                InvoiceContextMenu.Add(new MenuItem { Label = "Set Payment On Hold", Command = DeferPaymentCommand, Icon = "HoldGeometry" });
            }
            if (IsCreateMemoControlVisible)
            {
                InvoiceContextMenu.Add(new MenuItem { Label = "Create Invoice Memo", Command = CreateInvoiceMemoCommand, Icon = "PlusGeometry" });
            }

            // View is added in every case and is always the last item.
            InvoiceContextMenu.Add(new MenuItem { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });

            // Raised again because the new list's items were added after the setter had already
            // notified.
            RaisePropertyChanged(() => InvoiceContextMenu);
        }

        /// <summary>
        /// Hides every action and tears down the current list; the callback is detached first so
        /// the list being cleaned no longer calls back into this tab.
        /// </summary>
        private void Reset()
        {
            IsCreateMemoControlVisible = false;
            IsSelectForPaymentControlVisible = false;
            IsSelectForPaymentOnHoldControlVisible = false;
            if (InvoiceList != null)
            {
                InvoiceList.OnRefreshComplete = null;
                InvoiceList.Cleanup();
                InvoiceList = null;
            }
        }
        /// <summary>
        /// Requires InvoiceList to be set; it starts the collection's load and refreshes command
        /// state with the selection as it stands now.
        /// </summary>
        private void Search()
        {
            InvoiceList.Refresh();
            RaiseCommandChanges();
        }
        /// <summary>
        /// Called by the column checkbox command with the toggled wrapper; anything that is not a
        /// wrapper, or null, is ignored.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            AccountsPayableListAdditionalColumnsWrapper additionalColumn = null;
            if (item != null)
            {
                additionalColumn = item as AccountsPayableListAdditionalColumnsWrapper;
            }
            if (AdditionalColumnsWrapper != null && additionalColumn != null)
            {
                // Stores how many optional columns are ticked. Example: Account and Entered By
                // both ticked gives 2.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                // Toggling Account rebuilds and re-searches the whole list, because the collection
                // receives account visibility only at construction; Entered By is a view flag
                // only.
                if (additionalColumn.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.Account)
                {
                    IsAccountColumnVisible = additionalColumn.IsSelected;
                    InvoiceList = new CrewAvailableForPostingCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, IsAccountColumnVisible, RaiseCommandChanges, InvoiceStatusCategory.Payable, DefaultSelectedInvoice, false);
                    Search();
                }
                else if (additionalColumn.AdditionalColumn == AccountsPayableListAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByColumnVisible = additionalColumn.IsSelected;
                }
                DefaultSelectedInvoice = null;
                ExportFileName = string.Format(Parameter.AccountingCompanyId + "_Select For Payment_" + DateTime.Now.ToShortDateString());
            }
        }
        /// <summary>
        /// Navigate to Invoice Entry view with InvoiceHeaderId for creating invoice memo
        /// </summary>
        private void CreateInvoiceMemo()
        {
            // Uses the first selected invoice; CanCreateInvoiceMemo allows this only when exactly
            // one is selected, so first is the only one.
            InvoiceHeader parameter = new InvoiceHeader
            {
                AccountingCompanyID = Parameter.AccountingCompanyId,
                VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                InvoiceHeaderId = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId,
                JournalTypeDescription = JournalType.APInvoiceMemo.GetDescription()
            };
            // The memo is opened as a dialog keyed by company, voucher and invoice header id, with
            // the memo journal type description.
            VMService.ModuleNavigationService.AccountsPayable.CreateInvoiceMemoDialog(NavigationContext, parameter);
        }
        /// <summary>
        /// Enabled only with a company loaded and exactly one selected invoice.
        /// </summary>
        private bool CanCreateInvoiceMemo()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItemCount == 1 &&
                InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.FirstOrDefault() != null;
        }

        /// <summary>
        /// Show the detail of the selected invoice in an indenpendent dialog
        /// </summary>
        private void ShowInvoiceDetail()
        {
            // Guards against an empty selection even though the command already requires exactly
            // one item.
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.FirstOrDefault() != null)
            {
                // The memo flag is passed so the detail dialog offers memo creation only when that
                // permission was granted.
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewInvoiceDetailDialogView(NavigationContext, Parameter.AccountingCompanyId, InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber, InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId, IsCreateMemoControlVisible);
            }
        }

        /// <summary>
        /// Unlike the other commands it does not check the company parameter or inactive state.
        /// </summary>
        private bool CanShowInvoiceDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }

        /// <summary>
        /// Set the selected invoices as payment on hold
        /// </summary>
        private void DeferPayment()
        {
            // If multiple invoices
            if (InvoiceList.SelectedItemCount > 1)
            {
                // More than one selection sends a list of voucher and invoice numbers; the else
                // branch uses the single-invoice overload. Both rely on CanDefer having ensured at
                // least one selected item.
                List<AccountsPayableInvoice> accountsPayableInvoices = InvoiceList.SelectedItems.Select(x => new AccountsPayableInvoice { VoucherNumber = x.Entity.VoucherNumber, InvoiceNumber = x.Entity.InvoiceNumber }).ToList();

                // RefreshAllTabs is the callback the dialog invokes once the hold is saved.
                _deferPayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.PaymentOnHold, Parameter.AccountingCompanyId, accountsPayableInvoices, RefreshAllTabs);
            }
            // If only one invoice is selected
            else
            {
                // One selected invoice: the dialog gets a single voucher and invoice number pair.
                AccountsPayableInvoice accountsPayableInvoice = new AccountsPayableInvoice { VoucherNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber, InvoiceNumber = InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceNumber };
                _deferPayment = new InvoiceCommentDialogViewModel(NavigationContext, InvoiceCommentFunctionality.PaymentOnHold, Parameter.AccountingCompanyId, accountsPayableInvoice, RefreshAllTabs);
            }
            //Show dialog
            VMService.DialogService.ShowInContext("AccountsPayable", "InvoiceCommentDialogView", _deferPayment, NavigationContext);
        }
        /// <summary>
        /// Requires a company, a non-empty selection, and that the company is not flagged inactive.
        /// </summary>
        private bool CanDefer()
        {
            return Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any() && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Sends the hold notification twice, once on this tab's navigation context token and once
        /// on the dedicated on-hold tab token, so listeners registered under either receive it;
        /// then reloads this list.
        /// </summary>
        private void RefreshAllTabs()
        {
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold, NavigationContext.ID);
            Messenger.Default.Send(InvoiceCommentFunctionality.PaymentOnHold, "RefreshPaymentOnHoldTab");
            Search();
        }
        /// <summary>
        /// Select the selected invoices for payment and display the process action view
        /// </summary>
        private void SelectForPayment()
        {

            // Passes a copy of the selection, the company currency and the current total, and
            // gives the dialog ConfirmPaymentPrint to call when payment is confirmed.
            if (InvoiceList != null && InvoiceList.SelectedItems.Any())
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateCrewSelectForPaymentDialogView(NavigationContext, Parameter.AccountingCompanyId, InvoiceList.SelectedItems.ToList(), ConfirmPaymentPrint,
                    Parameter.FunctionalCurrency, TotalFunctionalAmount);

            }
        }
        /// <summary>
        /// Same rules as CanDefer plus a non-empty company id.
        /// </summary>
        private bool CanSelectForPayment()
        {
            return Parameter != null && !string.IsNullOrEmpty(Parameter.AccountingCompanyId) && InvoiceList != null &&
                 InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any() && !Parameter.IsCoyInactive;
        }
        /// <summary>
        /// Print the requested payment reports and refresh the list
        /// </summary>
        private async void ConfirmPaymentPrint(string selectedBankAccountName, string voucherListCSV, string payType, bool isPdf, bool isExcel)
        {
            // The print step runs only if at least one format was requested; the list is searched
            // again in every case so paid invoices leave the grid.
            if (isPdf || isExcel)
            {
                AddIsBusy();
                // PrintSelectedInvoices is async void, so control returns here at its first await;
                // its report lookups and queueing carry their own busy and cancellation handling.
                PrintSelectedInvoices(selectedBankAccountName, voucherListCSV, payType, isPdf, isExcel);
                RemoveIsBusy();
            }
            Search();
        }
        /// <summary>
        /// Queue the select for payment report requests
        /// </summary>
        /// <param name="voucherListCSV"></param>

        private async void PrintSelectedInvoices(string selectedBankAccountName, string voucherListCSV, string payType, bool isPdf, bool isExcel)
        {
            // Cancels any earlier operation using the shared token, then takes a fresh token for
            // the report lookups and queue requests below.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            ReportLight reportRequest = null;
            ReportLight reportRequestExcel = null;
            try
            {
                if (isPdf)
                {

                    // Each requested format is looked up by its configured report file name; a
                    // cancelled lookup leaves its request null.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.SelectForPaymentReportCrewCrystalReportFileName.GetKeyValue(), token);
                }
                if (isExcel)
                {
                    reportRequestExcel = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.SelectForPaymentReportCrewClosedXMLFileName.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // When neither report definition was found, including both lookups cancelled or not
            // requested, the generic cannot-print message is shown.
            if (reportRequest != null || reportRequestExcel != null)
            {
                #region Select for payment report Pdf
                if (reportRequest != null)
                {
                    // PDF and Excel requests are filled the same way; only the export format
                    // differs.
                    reportRequest.ReportFormat = ReportExportTypes.PDF;

                    // Parameters are matched by substring, and the else-if chain gives each
                    // parameter at most one value, checked in this order.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object> { Parameter.AccountingCompanyId };
                        }
                        else if (p.ParameterName.Contains("@voucherListCSV"))
                        {
                            p.ValueToSet = new List<object> { voucherListCSV };
                        }
                        else if (p.ParameterName.Contains("VesselName"))
                        {
                            // Vessel name is read from the wrapped company entity.
                            p.ValueToSet = new List<object> { Parameter.Entity.VesselName };
                        }
                        else if (p.ParameterName.Contains("BankName"))
                        {
                            p.ValueToSet = new List<object> { selectedBankAccountName };
                        }
                        else if (p.ParameterName.Contains("PayType"))
                        {
                            p.ValueToSet = new List<object> { payType };
                        }
                    }

                    AddIsBusy();
                    // A cancelled request leaves the id as it was from any earlier request.
                    try { _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token); }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A blank id means the queue did not accept the request.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        // Announces the queued request so the download queue can track and open
                        // the result.
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                #endregion

                #region Select for payment report Excel
                if (reportRequestExcel != null)
                {
                    // Excel output uses the data-only export format.
                    reportRequestExcel.ReportFormat = ReportExportTypes.EXCELDATAONLY;

                    foreach (var p in reportRequestExcel.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object> { Parameter.AccountingCompanyId };
                        }
                        else if (p.ParameterName.Contains("@voucherListCSV"))
                        {
                            p.ValueToSet = new List<object> { voucherListCSV };
                        }
                        else if (p.ParameterName.Contains("VesselName"))
                        {
                            p.ValueToSet = new List<object> { Parameter.Entity.VesselName };
                        }
                        else if (p.ParameterName.Contains("BankName"))
                        {
                            p.ValueToSet = new List<object> { selectedBankAccountName };
                        }
                        else if (p.ParameterName.Contains("PayType"))
                        {
                            p.ValueToSet = new List<object> { payType };
                        }
                    }

                    AddIsBusy();
                    // Reuses the shared id field, overwriting the PDF id; the PDF id has already
                    // been sent on by then.
                    try { _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequestExcel, token); }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }

                }
                #endregion
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
            }
        }

        /// <summary>
        /// Broadcasts a change message for a queue request that opens the file and shows the
        /// success text when it arrives; it is sent with this tab's navigation context id as token,
        /// so only recipients registered with that token receive it.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Change, NavigationContext.ID));
        }
        /// <summary>
        /// Called by the collection on selection change and after loads; only commands already
        /// created are notified.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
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
            if (_displayBeneficiaryBankDetailCommand != null)
            {
                _displayBeneficiaryBankDetailCommand.RaiseCanExecuteChanged();
            }
            // Sums the functional amounts of the selected invoices. Example: two selected at
            // 100.50 and 49.50 give 150.00; no list or no selection collection gives 0.
            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                TotalFunctionalAmount = InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else TotalFunctionalAmount = 0;
        }

        /// <summary>
        /// Starts the download without awaiting it; the command returns as soon as the request is
        /// in flight.
        /// </summary>
        private void DownloadInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            Task DownloadClick = GetInvoiceDocument(selectedDocument);
        }
        /// <summary>
        /// Items without an entity are ignored; otherwise any earlier operation is cancelled and a
        /// new token is used for this download.
        /// </summary>
        private async Task GetInvoiceDocument(CrewAccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null && selectedDocument.Entity != null)
            {
                string path = String.Empty;
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The request identifies the document by its entity type id, document id,
                    // company and voucher number.
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.Entity.DocumentEttId,
                        IndId = selectedDocument.Entity.DocumentId,
                        CoyId = selectedDocument.Entity.AccountingCompanyID,
                        InhVoucher = selectedDocument.Entity.VoucherNumber,


                    }, null, cancelToken);

                    // A blank path means nothing was downloaded and nothing is opened.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        System.Diagnostics.Process.Start(path);
                    }
                }
                catch (OperationCanceledException) { }
                // Reached after a completed or cancelled download.
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Enabled only with exactly one selected invoice.
        /// </summary>
        public bool CanShowBeneficiaryBankDetail()
        {
            return InvoiceList != null && InvoiceList.SelectedItemCount == 1;
        }
        /// <summary>
        /// The dialog is opened only when the selected item has a non-blank allotment id, which is
        /// passed under the PeriodTranAllotmentId key.
        /// </summary>
        public void ShowBeneficiaryBankDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItem != null && !string.IsNullOrWhiteSpace(InvoiceList.SelectedItem.PtaId))
            {
                var dialogParameters = new Dictionary<string, object>() { { "PeriodTranAllotmentId", InvoiceList.SelectedItem.PtaId } };
                VMService.ModuleNavigationService.AccountsPayable.NavigateBeneficiaryBankDetailView(NavigationContext, dialogParameters);
            }
        }
        /// <summary>
        /// Exports the grid to an .xlsx workbook
        /// </summary>
        private async void ExportSelectionForPaymentList(VGridView grid)
        {
            // The grid is stored first because SetCulture and CreateWorkbook read it during the
            // export.
            _dataGrid = grid;
            await ExportSelectionForPaymentListAsync();
        }
        /// <summary>
        /// Switches the thread culture to the grid's language before any value is formatted, builds
        /// the workbook in memory, hands the bytes to the document download service, and restores
        /// the culture afterwards.
        /// </summary>
        private async Task ExportSelectionForPaymentListAsync()
        {
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            // Hour, minute and second are not zero-padded. Example: company 3480 at 14:05:09 gives
            // SelectForPayment_3480_<short date> 14-5-9, and the provider's extension is appended
            // below.
            var fileName = string.Format("SelectForPayment_{0}_{1} {2}-{3}-{4}", _coy_Id, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            var dialogParameters = new FileDialogParameters(true);
            Stream stream = new MemoryStream();

            Workbook workbook = CreateWorkbook(_dataGrid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound so the download service reads the workbook from its first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            RestoreCulture();

            // The service returns an empty path when nothing was saved; only a saved file triggers
            // the success message and is opened.
            if (!string.IsNullOrEmpty(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully");
                System.Diagnostics.Process.Start(path);
            }
        }
        /// <summary>
        /// Acts only when the grid respects its localization language; the previous culture is
        /// saved only when the names differ, so RestoreCulture does nothing when no switch
        /// happened.
        /// </summary>
        private void SetCulture()
        {
            if (_dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo currentCulture = null;
                currentCulture = _dataGrid.Language.GetSpecificCulture();

                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, currentCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    _cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = currentCulture;
                }
            }
        }
        /// <summary>
        /// Restores at most once: the saved culture is cleared after use.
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
        /// History is turned off so the many cell edits below are not recorded for undo. Columns
        /// are ordered by display index, so worksheet column i matches the i-th column shown in the
        /// grid.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();
            workbook.History.IsEnabled = false;
            IList<GridViewBoundColumnBase> columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();

            worksheet = SpreadsheetHelper.SetWidthOfColumns(worksheet, grid.GroupDescriptors.Count, columns);
            SetFormatForColumn(worksheet, columns);

            int initialRowIndex = 0;
            // With headers shown, data rows start one row lower; AddDataRows then adds two more
            // rows for the title.
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, worksheet, grid.GroupDescriptors.Count, columns);
                initialRowIndex = 1;
            }
            AddDataRows(workbook, worksheet, initialRowIndex, 0, grid.Items, columns);

            return workbook;
        }
        /// <summary>
        /// Every exported column gets Arial, wrapping and 8 pt converted to pixels; columns hidden
        /// in the grid are exported but hidden in the sheet.
        /// </summary>
        private void SetFormatForColumn(Worksheet worksheet, IList<GridViewBoundColumnBase> columns)
        {
            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Columns[i].SetFontFamily(fontFamily);
                worksheet.Columns[i].SetIsWrapped(true);
                worksheet.Columns[i].SetFontSize(PointToPixelConverter(8));
                worksheet.Columns[i].SetHidden(!columns[i].IsVisible);
                TextAlignment textAlignment = columns[i].TextAlignment;
                // Left and right alignments carry over; any other grid alignment becomes centered.
                if (textAlignment == TextAlignment.Left)
                {
                    worksheet.Columns[i].SetHorizontalAlignment(RadHorizontalAlignment.Left);
                }
                else if (textAlignment == TextAlignment.Right)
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
        /// Headers go into row 2, below the two merged title rows; the group descriptor count is
        /// set to 0, so headers always start at column 0.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            numberOfGroupDescriptors = 0;
            int startColumnIndex = numberOfGroupDescriptors;
            // 60 pt is 80 pixels through PointToPixelConverter.
            worksheet.Rows[3].SetHeight(new RowHeight(PointToPixelConverter(60), true));

            CellStyle headerRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerRowStyle);

            for (int i = 0; i < columns.Count; i++)
            {
                // TextBlock headers export their text; other non-null headers use ToString, and
                // null headers leave the cell empty but still styled.
                if (columns[i].Header is TextBlock)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue((columns[i].Header as TextBlock).Text);
                }
                else if (columns[i].Header != null)
                {
                    worksheet.Cells[2, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }
                worksheet.Cells[2, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }
        /// <summary>
        /// Writes the title into rows 0-1 and the items below. Example: with headers shown,
        /// startRowIndex is 1, so item 0 lands in row 3 and item 1 in row 4.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);

            // The title spans rows 0 and 1 across every exported column.
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(1, columns.Count - 1)].Merge();
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFontSize(16);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetValue($"SELECT FOR PAYMENT  - {_coyIdShortName}");
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            IFill fill = new PatternFill(PatternType.Solid, Colors.White, Colors.Transparent);
            worksheet.Cells[new CellIndex(0, 0), new CellIndex(0, 0)].SetFill(fill);

            // Runs three rows past the item count so row heights are set for the title and header
            // rows as well; row 2 is 30 pt tall, all others 20 pt, and cells are written only for
            // indexes below the item count.
            for (int itemIndex = 0; itemIndex < items.Count + 3; itemIndex++)
            {
                if (itemIndex == 2)
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(30), true));
                }
                else
                {
                    worksheet.Rows[itemIndex].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                }
                if (itemIndex >= items.Count)
                {
                    continue;
                }
                for (int columnIndex = 0; columnIndex < columns.Count; columnIndex++)
                {
                    object value = columns[columnIndex].GetValueForItem(items[itemIndex]);
                    if (value != null && value is DateTime)
                    {
                        // Dates are written as short date text in the current thread culture,
                        // which SetCulture may have switched to the grid's language.
                        value = ((DateTime)value).Date.ToShortDateString();
                    }
                    if (value != null && value is decimal)
                    {
                        // decimal.Round defaults to rounding half to even. Example: 2.345 becomes
                        // 2.34, 2.355 becomes 2.36.
                        value = decimal.Round((decimal)value, 2);
                    }

                    // The fixed offset of 2 leaves room for the two title rows above the data.
                    int rowIndex = startRowIndex + itemIndex + 2;
                    int columnIndex1 = startColumnIndex + columnIndex;
                    // Decimals become numeric cells with thousands separators and two places, so
                    // 1234.5 shows as 1,234.50; everything else is stored as text.
                    if (value != null && value is decimal)
                    {
                        double decimalAmount = 0;
                        decimalAmount = Math.Round(Convert.ToDouble(value.ToString()), 2);
                        worksheet.Cells[rowIndex, columnIndex1].SetFormat(new CellValueFormat("#,##0.00"));
                        worksheet.Cells[rowIndex, columnIndex1].SetValue(decimalAmount);
                    }
                    else
                    {
                        worksheet.Cells[rowIndex, columnIndex1].SetValue(value != null ? value.ToString() : null);
                    }
                    worksheet.Cells[rowIndex, columnIndex1].SetStyleName("GridDataRowStyle");
                }
            }
        }
        /// <summary>
        /// Converts points to pixels at 96 pixels per inch, where one point is 0.75 pixel-units'
        /// worth. Example: 8 pt gives about 10.67 and 20 pt gives about 26.67.
        /// </summary>
        private static double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }
        #endregion

        #region "Overriden Methods region"

        /// <summary>
        /// Reset runs first so the list's callback is detached before release; every owned
        /// collection and dialog is cleaned and dropped, commands are nulled, and base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            Reset();

            if (AdditionalColumnsWrapper != null)
            {
                AdditionalColumnsWrapper.Cleanup();
                AdditionalColumnsWrapper = null;
            }

            if (InvoiceContextMenu != null)
            {
                InvoiceContextMenu.Clear();
                InvoiceContextMenu = null;
            }

            if (InvoiceList != null)
            {
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            if (_deferPayment != null)
            {
                _deferPayment.Cleanup();
                _deferPayment = null;
            }
            // Drops the saved culture without applying it, and releases the grid held from the
            // last export.
            _cultureToRestore = null;
            _dataGrid = null;
            _createInvoiceMemoCommand = null;
            _selectForPaymentCommand = null;
            _deferPaymentCommand = null;
            _displayInvoiceDetailCommand = null;
            _additionalColumnCheckUncheckedCommand = null;
            _exportCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _displayBeneficiaryBankDetailCommand = null;
            base.Cleanup();
        }


        #endregion
    }
}
