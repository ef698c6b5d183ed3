/*
 * Lists post fixture items that are available for posting, for one tab (invoices or agent
 * payments), and lets the user pick items and send them to a select-for-payment dialog. Refresh
 * clears the old list, rebuilds the context menu and creates a new PFPaymentCollectionViewModel
 * whose search request comes from the chosen filter entity, then Search loads it. The collection
 * calls RaiseCommandChanges back, which re-evaluates command availability and the selected
 * functional total. SelectForPayment stores the company and title and hands ConfirmPaymentPrint to
 * the dialog; printing later reads those stored values into report parameters, queues the reports
 * and announces each request id. Invoice document download, grid filter clearing and xlsx export
 * work on their own beside this flow.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SelectionForPayment;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

using System.Diagnostics;
using System.Threading;
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.Helper.Data;
using System.IO;
using Telerik.Windows.Data;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Messages = EvraTo.Framework.AccountsPayable.Model.Messages;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureSelectionForPayment.PostFixtureSelectionForPaymentSubTab
{
    /// <summary>
    /// Tab over a VesselFilterItem parameter; the base class supplies the header, the navigation
    /// context, the busy counter and the cancellation token helpers used below.
    /// </summary>
    public class PostFixtureSelectionForPaymentTypeTabViewModel : TabItemViewModel<VesselFilterItem>
    {
        /// <summary>
        /// This flag and IsEnteredByVisible, IsVoucherNoVis, IsSupRefNoVis and IsDueDateVis are
        /// bound column visibilities, each driven only by its matching checkbox through
        /// SetSelectedColumnsNumber.
        /// </summary>
        public bool IsAccountVisible
        {
            get { return _isAccountVisible; }
            set { Set(() => IsAccountVisible, ref _isAccountVisible, value); }
        }
        /// <summary>
        /// Ids returned by InitiateReportRequest for the latest print; a new list is made on each
        /// print, in the same order as the report requests.
        /// </summary>
        List<string> _reportRequestIds;

        /// <summary>
        /// Starts as the constructor's isInvoiceTab, which also picks the tab header; Refresh
        /// passes the backing field to each new invoice collection.
        /// </summary>
        public bool ISInvoiceTab
        {
            get { return _isInvoiceTab; }
            set { Set(() => ISInvoiceTab, ref _isInvoiceTab, value); }
        }

        public bool IsEnteredByVisible
        {
            get { return _isEnteredByVisible; }
            set { Set(() => IsEnteredByVisible, ref _isEnteredByVisible, value); }
        }

        public bool IsVoucherNoVis
        {
            get { return _isVoucherNoVis; }
            set { Set(() => IsVoucherNoVis, ref _isVoucherNoVis, value); }
        }

        public bool IsSupRefNoVis
        {
            get { return _isSupRefNoVis; }
            set { Set(() => IsSupRefNoVis, ref _isSupRefNoVis, value); }
        }
        /// <summary>
        /// Handed to the next collection built in Refresh and then set back to null, so it affects
        /// one load only; picking an extra column clears it as well. It is a plain field, so
        /// setting it raises no change notification.
        /// </summary>
        public string DefaultSelectedInvoice;

        public bool IsDueDateVis
        {
            get { return _isDueDateVis; }
            set { Set(() => IsDueDateVis, ref _isDueDateVis, value); }
        }

        /// <summary>
        /// The five optional grid columns built in the constructor; its SelectedItemCount is
        /// recomputed from the whole list on every toggle.
        /// </summary>
        public SpecialisedObservableCollection<PFAdditionalColumnsWrapper> AdditionalColumnsWrapper
        {
            get { return _additionalColumnsWrapper; }
            set { Set(() => AdditionalColumnsWrapper, ref _additionalColumnsWrapper, value); }
        }
        public SpecialisedObservableCollection<Lookup> LineDetailsList
        {
            get { return _lineDetailsList; }
            set { Set(() => LineDetailsList, ref _lineDetailsList, value); }
        }
        public bool IsSelectForPaymentVisible
        {
            get { return _isSelectForPaymentVisible; }
            set { Set(() => IsSelectForPaymentVisible, ref _isSelectForPaymentVisible, value); }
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

        /// <summary>
        /// Set true on each Refresh and passed to the invoice detail dialog as its first flag.
        /// </summary>
        public bool IsCreateMemoControlVisible
        {
            get { return _isCreateMemoControlVisible; }
            set { Set(() => IsCreateMemoControlVisible, ref _isCreateMemoControlVisible, value); }
        }
        /// <summary>
        /// Stays null until the first Refresh with a non-null parameter when the main constructor
        /// is used, which is why nearly every member checks it for null.
        /// </summary>
        public PFPaymentCollectionViewModel InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }
        /// <summary>
        /// Refresh assigns the backing field directly, so a new menu list raises no PropertyChanged
        /// of its own.
        /// </summary>
        public List<MenuItem> InvoiceContextMenu
        {
            get { return _invoiceContextMenu; }
            set { Set(() => InvoiceContextMenu, ref _invoiceContextMenu, value); }
        }
        /// <summary>
        /// Sum of FunctionalAmount over the selected rows, recomputed in RaiseCommandChanges; for
        /// example, rows of 100.50 and 200 give 300.50, and the value is 0 when there is no
        /// selection list. It is passed to the select-for-payment dialog.
        /// </summary>
        public decimal TotalFunctionalAmount
        {
            get { return _totalFunctionalAmount; }
            set { Set(() => TotalFunctionalAmount, ref _totalFunctionalAmount, value); }
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }
        /// <summary>
        /// True for payable, fund transfer and cash menu items and false for General; other menu
        /// item types leave it as it was.
        /// </summary>
        public bool IsNode
        {
            get { return _isNode; }
            set { Set(() => IsNode, ref _isNode, value); }
        }
        /// <summary>
        /// Refresh writes the backing field directly, while SelectForPayment goes through the
        /// setter with the company title; report printing and the export file name both read it.
        /// </summary>
        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }


        /// <summary>
        /// Created on first use, like every command here; it has no CanExecute, so a column
        /// checkbox is always enabled.
        /// </summary>
        public RelayCommand<object> AdditionalColumnCheckUncheckedCommand
        {
            get
            {
                return _additionalColumnCheckUncheckedCommand ??
                    (_additionalColumnCheckUncheckedCommand = new RelayCommand<object>(SetSelectedColumnsNumber));
            }
        }

        public RelayCommand SelectForPaymentCommand
        {
            get
            {
                return _selectForPaymentCommand ??
                       (_selectForPaymentCommand = new RelayCommand(SelectForPayment, CanSelectForPayment));
            }
        }

        /// <summary>
        /// Takes the row wrapper from the view; rows with no entity are ignored in
        /// GetInvoiceDocument.
        /// </summary>
        public RelayCommand<AvailableForPostingWrapper> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ??
                       (_downloadInvoiceDocumentCommand = new RelayCommand<AvailableForPostingWrapper>(DownloadInvoiceDocument));
            }
        }

        /// <summary>
        /// Enabled only while exactly one row is selected, checked through the collection's
        /// SelectedItemCount.
        /// </summary>
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ??
                       (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanShowInvoiceDetail));
            }
        }
        /// <summary>
        /// Enabled only while exactly one row is selected, checked through SelectedItems.Count.
        /// </summary>
        public RelayCommand DisplayBankDetailCommand
        {
            get
            {
                return _displayBankDetailCommand ??
                       (_displayBankDetailCommand = new RelayCommand(ShowBankDetail, CanShowBankDetail));
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }
        /// <summary>
        /// Enabled whenever the view passes a grid; CanExecute does not look at whether any filter
        /// is set.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ??
                       (_clearFilterCommand =
                           new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }
        #region Private Propties

        private bool _isAccountVisible;
        private bool _isInvoiceTab;
        private bool _isEnteredByVisible;
        private bool _isInvoiceSelected;
        private bool _isVoucherNoVis;
        private bool _isSupRefNoVis;
        private bool _isDueDateVis;
        private SpecialisedObservableCollection<PFAdditionalColumnsWrapper> _additionalColumnsWrapper;
        private SpecialisedObservableCollection<Lookup> _lineDetailsList;

        private bool _isSelectForPaymentVisible;
        private bool _isSelectForPaymentControlVisible;
        private bool _isSelectForPaymentOnHoldControlVisible;
        private bool _isCreateMemoControlVisible;
        private BankDetailDialogViewModel _bankDetailDialog;
        private PFSelectForPaymentDialogViewModel _selectPaymentDialog;
        private PFPaymentCollectionViewModel _invoiceList;
        private List<MenuItem> _invoiceContextMenu;
        private decimal _totalFunctionalAmount;
        private string _accountingCompanyId;
        private bool _isNode;
        private string _vesselName;
        private RelayCommand<object> _additionalColumnCheckUncheckedCommand;
        private RelayCommand _selectForPaymentCommand;
        private RelayCommand<AvailableForPostingWrapper> _downloadInvoiceDocumentCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand _displayBankDetailCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        #endregion

        #region Constructor
        /// <summary>
        /// One tab of post fixture selection for payment: invoices or agent payments. The invoice
        /// list is made on Refresh; the extra columns offered are those SetSelectedColumnsNumber
        /// handles.
        /// </summary>
        public PostFixtureSelectionForPaymentTypeTabViewModel(EvraTo.Framework.Common.Services.INavigationContext context, bool isSelected, bool isInvoiceTab)
            : base(context, isInvoiceTab ? "INVOICES" : "AGENT PAYMENTS", isSelected)
        {
            // Header and initial selection go to the base constructor; the two flags are kept for
            // the first Refresh.
            _isInvoiceSelected = isSelected;
            _isInvoiceTab = isInvoiceTab;
            // Only the Account, EnteredBy, ShipSureVoucherNo, SupplierReferenceNumber and DueDate
            // values are offered, all unchecked, in the order GetValues returns them. Any value
            // added here also needs a branch in SetSelectedColumnsNumber, or checking it changes
            // only the count.
            AdditionalColumnsWrapper = new SpecialisedObservableCollection<PFAdditionalColumnsWrapper>(EnumsHelper.GetValues<PFAccountsPayableAdditionalColumnsEnum>()
                .Where(x => x == PFAccountsPayableAdditionalColumnsEnum.Account || x == PFAccountsPayableAdditionalColumnsEnum.EnteredBy || x == PFAccountsPayableAdditionalColumnsEnum.ShipSureVoucherNo
                    || x == PFAccountsPayableAdditionalColumnsEnum.SupplierReferenceNumber || x == PFAccountsPayableAdditionalColumnsEnum.DueDate)
                .Select(x => new PFAdditionalColumnsWrapper() { IsSelected = false, PFAdditionalColumn = x }).ToList());
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and an empty collection, so
        /// bindings have a list before any Refresh.
        /// </summary>
        public PostFixtureSelectionForPaymentTypeTabViewModel() : base(NavigationContext.DesignContext(), "SELECT FOR PAYMENT", false)

        {
            InvoiceList = new PFPaymentCollectionViewModel();

        }
        #endregion

        #region Public Functions



        /// <summary>
        /// Handles one toggled checkbox; a null or non-wrapper item changes nothing, not even the
        /// count.
        /// </summary>
        public void SetSelectedColumnsNumber(object item)
        {
            PFAdditionalColumnsWrapper model = null;
            if (item != null)
                model = item as PFAdditionalColumnsWrapper;
            if (AdditionalColumnsWrapper != null && model != null)
            {
                // Counted again over the whole list rather than stepped up or down, so the count
                // is correct in any toggle order; with Account and DueDate checked it is 2.
                AdditionalColumnsWrapper.SelectedItemCount = AdditionalColumnsWrapper.Where(x => x.IsSelected).Count();
                // The wrapper's IsSelected is already updated by the binding, so each branch
                // copies the new state to its column flag.
                if (model.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.Account)
                {
                    IsAccountVisible = model.IsSelected;
                }
                else if (model.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.EnteredBy)
                {
                    IsEnteredByVisible = model.IsSelected;
                }
                else if (model.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.ShipSureVoucherNo)
                {
                    IsVoucherNoVis = model.IsSelected;
                }
                else if (model.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.SupplierReferenceNumber)
                {
                    IsSupRefNoVis = model.IsSelected;
                }
                else if (model.PFAdditionalColumn == PFAccountsPayableAdditionalColumnsEnum.DueDate)
                {
                    IsDueDateVis = model.IsSelected;
                }
                // Any change to the columns drops the pending default invoice, so the next Refresh
                // does not preselect it.
                DefaultSelectedInvoice = null;
            }

        }

        /// <summary>
        /// Detaches the old collection's completion callback before its items are cleaned up and
        /// cleared, so a late completion on the list being replaced cannot raise command changes.
        /// </summary>
        private void Reset()
        {
            if (InvoiceList != null)
            {
                InvoiceList.OnRefreshComplete = null;
                InvoiceList.CleanupItems();
                InvoiceList.Clear();
            }
        }
        /// <summary>
        /// With a null parameter only the reset, the flags and the menu run, and InvoiceList
        /// remains the emptied old collection.
        /// </summary>
        public override void Refresh(VesselFilterItem parameter)
        {
            Reset();

            IsCreateMemoControlVisible = true;

            // The invoice tab always shows the select-for-payment control and hides the on-hold
            // one.
            IsSelectForPaymentControlVisible = true;
            IsSelectForPaymentOnHoldControlVisible = false;

            // The three entries appear in this order and share their commands' CanExecute rules,
            // so the menu items enable together with the commands.
            _invoiceContextMenu = new List<MenuItem>();
            _invoiceContextMenu.Add(new MenuItem() { Label = "Select For Payment", Command = SelectForPaymentCommand, Icon = "SelectForPaymentGeometry" });
            _invoiceContextMenu.Add(new MenuItem() { Label = "View", Command = DisplayInvoiceDetailCommand, Icon = "ViewGeometry" });
            _invoiceContextMenu.Add(new MenuItem() { Label = "Display Supplier Bank Detail", Command = DisplayBankDetailCommand, Icon = "DisplayBankDetailGeometry" });
            if (parameter != null)

            {
                // Each refresh builds a new collection restricted to AvailableForPosting, with
                // RaiseCommandChanges as the callback and the tab flag deciding invoices or agent
                // payments; DefaultSelectedInvoice is used once and then cleared.
                InvoiceList = new PFPaymentCollectionViewModel(NavigationContext, RaiseCommandChanges, InvoiceStatusCategory.AvailableForPosting, false, DefaultSelectedInvoice, null, false, _isInvoiceTab);
                DefaultSelectedInvoice = null;

                // Payable, fund transfer and cash entities search by the entity's identifier and
                // the menu item's key value converted to int; the request is only filled when the
                // new collection has none yet.
                if (parameter.Entity.UserMenuItemType == UserMenuItemType.AccountsPayablePayable || parameter.Entity.UserMenuItemType == UserMenuItemType.FundTransfers || parameter.Entity.UserMenuItemType == UserMenuItemType.Cash)
                {
                    if (InvoiceList != null && InvoiceList.SearchRequest == null)
                    {
                        InvoiceList.SearchRequest = new AccountsPayableInvoiceRequest();
                        InvoiceList.SearchRequest.InputId = parameter.Entity.Identifier;
                        InvoiceList.SearchRequest.MenuItem = Convert.ToInt32(parameter.Entity.UserMenuItemType.GetKeyValue());
                    }

                    IsNode = true;
                }
                else if (parameter.Entity.UserMenuItemType == UserMenuItemType.General)
                {
                    if (InvoiceList != null)
                    {
                        InvoiceList.SearchRequest = new AccountsPayableInvoiceRequest();
                        AccountingCompanyId = InvoiceList.SearchRequest.InputId = (string)parameter.Entity.OtherIdentifiers["CoyId"];
                        InvoiceList.SearchRequest.MenuItem = null;
                    }

                    IsNode = false;
                }

                // The grid title prefers the trimmed display text, then the selected accounting
                // company's id and name, and otherwise is empty.
                if (parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.DisplayText))
                {
                    _vesselName = parameter.Entity.DisplayText.Trim();
                }
                else
                {
                    _vesselName = parameter.SelectedAccountingCompanyPreviewWrapperViewModel != null ? parameter.SelectedAccountingCompanyPreviewWrapperViewModel.AccountingCompanyIdAndName : string.Empty;
                }

                // Runs only after the search request is set, so the load uses it.
                Search();
            }

        }

        public bool CanShowInvoiceDetail()
        {
            if (InvoiceList != null && InvoiceList.SelectedItemCount == 1)
                return true;
            return false;
        }

        public void ShowInvoiceDetail()
        {
            // Opens the dialog for the first selected row by company, voucher and header id; the
            // select-for-payment control is hidden inside that dialog.
            if (InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.FirstOrDefault() != null)
            {
                VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext,
                                                                               InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID,
                                                                               InvoiceList.SelectedItems.FirstOrDefault().Entity.VoucherNumber,
                                                                               InvoiceList.SelectedItems.FirstOrDefault().Entity.InvoiceHeaderId,
                                                                               IsCreateMemoControlVisible, false, true, isSelectForPaymentControlVisible: false);
            }
        }

        public bool CanShowBankDetail()
        {
            if (InvoiceList != null)
            {
                if (InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Count == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the first selected row directly and relies on CanShowBankDetail having required
        /// exactly one selection; it opens that row's supplier bank detail by supplier id and name.
        /// </summary>
        public void ShowBankDetail()
        {
            VMService.ModuleNavigationService.Common.NavigateBankDetailView(NavigationContext,
                                                                            InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierId, InvoiceList.SelectedItems.FirstOrDefault().Entity.SupplierName);
        }

        /// <summary>
        /// Needs the base tab parameter, a non-empty selection whose first row has a company id,
        /// and one company across all rows. Rows from A and A pass; A and B fail; A and null also
        /// fail, because Distinct counts null as a second value.
        /// </summary>
        private bool CanSelectForPayment()
        {
            if (Parameter != null && InvoiceList != null && InvoiceList.SelectedItems != null && InvoiceList.SelectedItems.Any() && InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID != null)
            {
                return InvoiceList.SelectedItems.Select(x => x.Entity.AccountingCompanyID).Distinct().Count() == 1;
            }
            return false;
        }

        private void SelectForPayment()
        {
            // The first row's title and company are stored before navigating because the later
            // print callback reads VesselName and AccountingCompanyId from these properties.
            if (InvoiceList != null && InvoiceList.SelectedItems.Any())
            {
                VesselName = InvoiceList.SelectedItems.First().Entity.AccountingCompanyTitle;
                AccountingCompanyId = InvoiceList.SelectedItems.First().Entity.AccountingCompanyID;
                // The dialog gets all selected rows, the functional currency, the total computed
                // in RaiseCommandChanges and ConfirmPaymentPrint as the callback for printing.
                VMService.ModuleNavigationService.AccountsPayable.NavigatePFSelectForPayment(NavigationContext,
                                                                                             InvoiceList.SelectedItems.FirstOrDefault().Entity.AccountingCompanyID,
                                                                                             InvoiceList.SelectedItems.ToList(),
                                                                                             ConfirmPaymentPrint,
                                                                                             InvoiceList.FunCurr,
                                                                                             TotalFunctionalAmount);
            }
        }

        /// <summary>
        /// Callback from the select-for-payment dialog; when neither PDF nor Excel is chosen
        /// nothing is printed. PrintSelectedInvoices is async void and returns at its first await,
        /// so this busy pair covers only its start, and the method keeps its own busy state while
        /// it works.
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
        /// Two phases, each under its own busy pair and new cancellation token: load the report
        /// definitions, then fill their parameters and initiate them. Cancellation in either phase
        /// is swallowed and the method goes on with whatever was gathered.
        /// </summary>
        private async void PrintSelectedInvoices(string selectedBankAccountName, string voucherListCSV, string payType, bool isPdf, bool isExcel)
        {
            List<ReportLight> reportRequests = new List<ReportLight>();
            
            AddIsBusy();
            // The same release-and-create pair is used by both phases here and by
            // GetInvoiceDocument, so each new operation takes over the current token slot.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // When both formats are chosen, two requests are built with PDF first, each
                // fetched by its report key and tagged with its export format.
                if (isPdf)
                {
                    ReportLight req1 = await VMService.DataService.ReportMaintainerService
                    .GetReportLightByFilename(ReportMaster.PostFixtureSelectForPayment.GetKeyValue(), token);
                    req1.ReportFormat = ReportExportTypes.Pdf;
                    reportRequests.Add(req1);
                }

                if (isExcel)
                {
                    ReportLight req2 = await VMService.DataService.ReportMaintainerService.
                        GetReportLightByFilename(ReportMaster.PostFixtureSelectForPaymentExcel.GetKeyValue(), token);
                    req2.ReportFormat = ReportExportTypes.Excel;
                    reportRequests.Add(req2);
                }

            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // The list is never null, so this only tests whether any definition loaded; an empty
            // list, for example after cancellation, ends with the cannot-print message.
            if (reportRequests != null && reportRequests.Any())
            {
                // Parameters are filled before any request is initiated, because
                // InitiateReportRequest receives the finished ReportLight.
                UpdateReportRequest(selectedBankAccountName, voucherListCSV, payType, reportRequests);

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token1 = CreateCurrentCancelationToken();
                try
                {
                    // Requests are initiated one at a time in list order; if one is cancelled, the
                    // ids already returned are kept and the rest are skipped.
                    _reportRequestIds = new List<string>();
                    foreach (ReportLight reportRequest in reportRequests)
                    {
                        string id = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                        _reportRequestIds.Add(id);
                    }

                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (_reportRequestIds != null)
                {
                    // Every non-empty id shows its own queued alert and sends its own queue
                    // message, so printing both formats gives two of each; empty ids are skipped
                    // without a message.
                    _reportRequestIds.ForEach(_reportRequestId =>
                    {
                        if (!string.IsNullOrEmpty(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            SendRequestMessenger(_reportRequestId);
                        }
                    });

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Messages.CanNotPrintMessage);
            }
        }

        private void UpdateReportRequest(string selectedBankAccountName, string voucherListCSV, string payType, List<ReportLight> reportRequests)
        {
            foreach (ReportLight reportRequest in reportRequests)
            {
                foreach (ReportParameter parameter in reportRequest.ReportParameters)
                {
                    if (parameter.ParameterName.Contains("@accountingCompanyId"))
                    {
                        parameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (parameter.ParameterName.Contains("@voucherListCSV"))
                    {
                        parameter.ValueToSet = new List<object> { voucherListCSV };
                    }
                    if (parameter.ParameterName.Contains("VesselName"))
                    {
                        parameter.ValueToSet = new List<object> { VesselName };
                    }
                    if (parameter.ParameterName.Contains("BankName"))
                    {
                        parameter.ValueToSet = new List<object> { selectedBankAccountName };
                    }
                    if (parameter.ParameterName.Contains("PayType"))
                    {
                        parameter.ValueToSet = new List<object> { payType };
                    }
                }
            }
        }

        /// <summary>
        /// Publishes the queued report id as an added CustomQueueRequest scoped to this tab's
        /// navigation context ID, asking that the file be opened and a message shown once it has
        /// been downloaded.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest cqReq = new CustomQueueRequest();
            cqReq.RequestId = reportRequestId;
            cqReq.OpenDownloadedFile = true;
            cqReq.ShowFileDownloadedMessage = true;
            cqReq.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(cqReq, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// The command handler is synchronous, so it starts the download task and returns without
        /// awaiting it.
        /// </summary>
        private void DownloadInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            Task tPopulate = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Downloads by the row's company id and voucher number and opens the returned path with
        /// Process.Start, which uses the file's associated application; an empty or whitespace path
        /// opens nothing.
        /// </summary>
        private async Task GetInvoiceDocument(AvailableForPostingWrapper selectedDocument)
        {
            if(selectedDocument!=null && selectedDocument.Entity!=null)
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    string path = string.Empty;
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(
                        new Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest { CoyId = selectedDocument.Entity.AccountingCompanyID, InhVoucher = selectedDocument.Entity.VoucherNumber }, null, cancelToken);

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
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// The busy pair wraps only the Refresh call, and the completion handler is attached
        /// afterwards to the collection created in the same Refresh. Because each Refresh makes a
        /// new collection, each one gets a single handler.
        /// </summary>
        private void Search()
        {
            if (InvoiceList != null)
            {
                AddIsBusy();
                InvoiceList.Refresh();
                RemoveIsBusy();
                InvoiceList.OnRefreshComplete += OnRefreshComplete;
            }
        }

        /// <summary>
        /// After a load, selection-dependent commands and the total are re-evaluated.
        /// </summary>
        private void OnRefreshComplete()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called by the collection through the callback given in Refresh and after each load.
        /// Commands not yet created by their getters are skipped, since the view has not bound
        /// them.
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
            if (_displayBankDetailCommand != null)
            {
                _displayBankDetailCommand.RaiseCanExecuteChanged();
            }
            if (_additionalColumnCheckUncheckedCommand != null)
            {
                _additionalColumnCheckUncheckedCommand.RaiseCanExecuteChanged();
            }

            // Keeps the total in step with the current selection before the select-for-payment
            // dialog reads it.
            if (InvoiceList != null && InvoiceList.SelectedItems != null)
            {
                TotalFunctionalAmount = InvoiceList.SelectedItems.Select(x => x.Entity.FunctionalAmount).Sum();
            }
            else
            {
                TotalFunctionalAmount = 0;
            }

            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Notifications are suspended so clearing every column's filter leads to one update on
        /// resume instead of one update per column.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }

        /// <summary>
        /// Before the first parameterised Refresh there is no collection, so the user is warned
        /// instead of being given an empty file.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (InvoiceList != null)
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
        /// Builds an xlsx workbook in memory from the grid as it is shown, with a title row,
        /// rewinds the stream and hands it to the document service. For VesselName "Alpha" the file
        /// is "Select For Payment - Alpha" plus the provider's first supported extension. On a
        /// non-empty path a success alert is shown and the file is opened.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Select For Payment - " + VesselName;
            string header = "Select For Payment - " + VesselName;

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported Successfully.");
                Process.Start(path);
            }
        }
        #endregion
    }
}
