/*
 * Drives the receipt-of-payment tab for one accounting company. Refresh stores the company, forces
 * the open-items filter on and calls ReceiptRefresh, which replaces the paged receipt list with a
 * new one built from a search request and rebuilds the context menu. Selecting a row raises the
 * list's OnItemSelected event, which runs SelectedItemChanged; that re-evaluates every command's
 * CanExecute and collapses the transfer details panel. The commands act on the selected receipt:
 * view it, update the ledger, close or reopen it after a confirmation dialog, show transfer
 * details, or export the grid to a spreadsheet file. Success messages for transfers and invoice
 * posting arrive through the default messenger and trigger a full reload.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Message;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARReceiptOfPayment
{
    public class PFARReceiptOfPaymentTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Summary panel for the selected receipt's payment transfers. TransferPayments replaces it
        /// with a new instance on each run, and it is collapsed whenever the selection changes.
        /// </summary>
        private PFARTransferPaymentSummaryViewModel _transferPaymentDetailsExpander;
        private PFARReceiptOfPaymentCollectionViewModel _receiptList;
        /// <summary>
        /// Sent as OnlyOpenItems in the search request. Refresh resets it to true directly on the
        /// field, without going through the property setter.
        /// </summary>
        private bool _isOpenItemsOnly;
        /// <summary>
        /// Company passed to Refresh. Its id, base currency and chart header id feed every request
        /// and dialog, and while it is null ReceiptRefresh builds no list.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountingCompanyPreviewWrapperViewModel;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Display name of the company, used only in the export header. It keeps the value from the
        /// last non-null Refresh parameter.
        /// </summary>
        private string _coyIdShortName;

        public PFARTransferPaymentSummaryViewModel TransferPaymentDetailsExpander
        {
            get => _transferPaymentDetailsExpander;
            set => Set(() => TransferPaymentDetailsExpander, ref _transferPaymentDetailsExpander, value);
        }

        public PFARReceiptOfPaymentCollectionViewModel ReceiptList
        {
            get => _receiptList;
            set => Set(() => ReceiptList, ref _receiptList, value);
        }

        public bool IsOpenItemsOnly
        {
            get => _isOpenItemsOnly;
            set
            {
                // Set returns false when the value is unchanged, so binding the same value again
                // never reloads. When the value changes and a list already exists, the whole list
                // is rebuilt with the new filter.
                if (Set(() => IsOpenItemsOnly, ref _isOpenItemsOnly, value))
                {
                    if (ReceiptList != null)
                    {
                        ReceiptRefresh();
                    }
                }
            }
        }


        public List<MenuItem> ContextMenu
        {
            get => _contextMenu;
            set => Set(() => ContextMenu, ref _contextMenu, value);
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and registers no messenger
        /// handlers.
        /// </summary>
        public PFARReceiptOfPaymentTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "RECEIPT OF PAYMENT", false)
        {
        }

        public PFARReceiptOfPaymentTabViewModel(INavigationContext context) : base(context, "RECEIPT OF PAYMENT", false)
        {
            // A successful message of either type causes a reload. Cleanup unregisters both, so
            // the default messenger stops calling this instance.
            Messenger.Default.Register<TransferPaymentResponseMessage>(this, TransferPaymentsResponse);
            Messenger.Default.Register<PostInvoiceResponceMessage>(this, PostInvoiceResponse);
        }

        #region Command
        private RelayCommand _UpdateLedgerCommand;
        /// <summary>
        /// Commands are created lazily on first read. Cleanup nulls the backing fields, so a later
        /// read would build fresh commands.
        /// </summary>
        public RelayCommand UpdateLedgerCommand => _UpdateLedgerCommand ??
            (_UpdateLedgerCommand = new RelayCommand(UpdateLedger, CanUpdateLedger));


        private RelayCommand _viewInvoiceCommand;
        public RelayCommand ViewInvoiceCommand => _viewInvoiceCommand ??
            (_viewInvoiceCommand = new RelayCommand(ViewInvoice, CanViewInvoice));

        RelayCommand _isSetToClosedCommand;

        public RelayCommand IsSetToClosedCommand
        {
            get => _isSetToClosedCommand;
            set => Set(() => IsSetToClosedCommand, ref _isSetToClosedCommand, value);
        }

        private RelayCommand _closeInvoiceCommand;
        public RelayCommand CloseInvoiceCommand => _closeInvoiceCommand ??
            (_closeInvoiceCommand = new RelayCommand(CloseInvoice, CanCloseInvoice));

        private RelayCommand _openInvoiceCommand;
        public RelayCommand OpenInvoiceCommand => _openInvoiceCommand ??
            (_openInvoiceCommand = new RelayCommand(OpenInvoice, CanOpenInvoice));

        private RelayCommand _transferPaymentsCommand;
        public RelayCommand TransferPaymentsCommand => _transferPaymentsCommand ??
            (_transferPaymentsCommand = new RelayCommand(TransferPayments, CanTransferPayments));

        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand => _exportCommand ??
            (_exportCommand = new RelayCommand<VGridView>(Export));
        #endregion

        /// <summary>
        /// Callback handed to the ledger dialog. It refreshes the existing list in place, keeping
        /// its request and filter, instead of rebuilding it as ReceiptRefresh does.
        /// </summary>
        private void RefreshOnChange()
        {
            ReceiptList.Refresh();
        }

        /// <summary>
        /// Cleans up any current list before building the next one. The ContextMenu change is
        /// raised by hand because the menu is written to the backing field, which bypasses the
        /// property setter.
        /// </summary>
        public void ReceiptRefresh()
        {
            if (ReceiptList != null)
            {
                ReceiptList.Cleanup();
                ReceiptList = null;
            }
            if (_accountingCompanyPreviewWrapperViewModel != null)
            {
                var request = new PFARInvRequest()
                {
                    PFARInvSearchRequest = new PFARInvSearchRequest()
                    {
                        CoyId = _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId,
                        OnlyOpenItems = IsOpenItemsOnly,
                    }
                };
                // The new list gets RaiseCommandChanges as a callback, and its selection event is
                // wired to SelectedItemChanged, which Cleanup unhooks.
                ReceiptList = new PFARReceiptOfPaymentCollectionViewModel(NavigationContext, RaiseCommandChanges, request);
                ReceiptList.OnItemSelected += SelectedItemChanged;
                Search();

                //Context Menu
                _contextMenu = new List<MenuItem>();
                _contextMenu.Add(new MenuItem
                {
                    Label = "UpdateLedger",
                    Command = UpdateLedgerCommand,
                    Icon = "EditGeometry"
                });
                _contextMenu.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewInvoiceCommand,
                    Icon = "ViewGeometry"
                });
                _contextMenu.Add(new MenuItem
                {
                    Label = "Set To Closed",
                    Command = CloseInvoiceCommand,
                    Icon = "CloseGeometry"
                });
                _contextMenu.Add(new MenuItem
                {
                    Label = "Set To Open",
                    Command = OpenInvoiceCommand,
                    Icon = "ReopenJobGeometry"
                });
                _contextMenu.Add(new MenuItem
                {
                    Label = "Transfer Payments",
                    Command = TransferPaymentsCommand,
                    Icon = "PostInvoiceGeometry"
                });
                RaisePropertyChanged(() => ContextMenu);
            }
        }

        /// <summary>
        /// Re-evaluates all command states for the new row. It also collapses an open transfer
        /// panel, because that panel was filled for the previously selected receipt.
        /// </summary>
        private void SelectedItemChanged()
        {
            RaiseCommandChanges();

            if (TransferPaymentDetailsExpander != null && TransferPaymentDetailsExpander.IsExpanded)
            {
                TransferPaymentDetailsExpander.IsExpanded = false;
            }
        }

        /// <summary>
        /// A failed transfer leaves the list as it is; only a success triggers a full rebuild.
        /// </summary>
        private void TransferPaymentsResponse(TransferPaymentResponseMessage response)
        {
            if (response.IsSuccess)
            {
                ReceiptRefresh();
            }
        }

        private void PostInvoiceResponse(PostInvoiceResponceMessage response)
        {
            if (response.IsSuccess)
            {
                ReceiptRefresh();
            }
        }

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Writing the field instead of the property avoids the setter's own reload, since
            // ReceiptRefresh runs at the end anyway. The change notification is raised by hand so
            // the view shows the reset.
            _isOpenItemsOnly = true;
            RaisePropertyChanged(() => IsOpenItemsOnly);
            // A null parameter keeps the previous short name but still clears the stored company,
            // so ReceiptRefresh then builds no list.
            if (parameter != null)
            {
                _coyIdShortName = parameter.AccountingCompanyDisplay;
            }
            _accountingCompanyPreviewWrapperViewModel = parameter;
            base.Refresh(_accountingCompanyPreviewWrapperViewModel);
            ReceiptRefresh();
        }

        /// <summary>
        /// The busy indicator is raised around the list refresh. Command states are re-evaluated
        /// even when there is no list, and then every selection-based command reports false.
        /// </summary>
        private void Search()
        {
            if (ReceiptList != null)
            {
                AddIsBusy();
                ReceiptList.Refresh();
                RemoveIsBusy();
            }
            RaiseCommandChanges();
        }

        void RaiseCommandChanges()
        {
            UpdateLedgerCommand?.RaiseCanExecuteChanged();
            ViewInvoiceCommand?.RaiseCanExecuteChanged();
            TransferPaymentsCommand?.RaiseCanExecuteChanged();
            CloseInvoiceCommand?.RaiseCanExecuteChanged();
            OpenInvoiceCommand?.RaiseCanExecuteChanged();
        }

        #region Update Ledger
        /// <summary>
        /// Updating the ledger and viewing an invoice need only a selected row.
        /// </summary>
        bool CanUpdateLedger() => ReceiptList != null && ReceiptList.SelectedItem != null;

        private void UpdateLedger()
        {
            // Passes the company's id, base currency and chart header id, the tab parameter and
            // the selected row, with RefreshOnChange as the refresh callback.
            VMService.ModuleNavigationService.AccountsReceivable.NavigateToUpdateLedgerDialog(NavigationContext, _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId, _accountingCompanyPreviewWrapperViewModel.BaseCurrency, _accountingCompanyPreviewWrapperViewModel.ChartHeaderId, Parameter, ReceiptList.SelectedItem, RefreshOnChange);
        }
        #endregion

        #region View
        public bool CanViewInvoice()
        {
            return ReceiptList != null && ReceiptList.SelectedItem != null;
        }

        private void ViewInvoice()
        {
            if (ReceiptList != null && ReceiptList.SelectedItem != null)
            {
                VMService.ModuleNavigationService.Common.NavigateToPFARInvoiceMainDialogView(NavigationContext, _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId, ReceiptList.SelectedItem.Entity.VoucherNumber, false, false, true);
            }
        }
        #endregion

        #region Close
        /// <summary>
        /// Close and Open are mutually exclusive. A PayMethod of "Y" enables only Open, and any
        /// other value, including null, enables only Close.
        /// </summary>
        private bool CanCloseInvoice()
        {
            return ReceiptList != null 
                && ReceiptList.SelectedItem != null
                && ReceiptList.SelectedItem.Entity.PayMethod != "Y";
        }

        private void CloseInvoice()
        {
            if (ReceiptList != null && ReceiptList.SelectedItem != null && ReceiptList.SelectedItem.Entity != null)
            {
                // The request is sent only when the dialog reports true; choosing No or dismissing
                // the dialog does nothing. The returned task is not awaited, so the dialog
                // callback returns at once.
                var @params = new DialogParameters
                {
                    Content = $"Flag this invoice and balance as closed?\n Select Yes to flag as Closed",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>((value) =>
                    {
                        if (value == true)
                        {
                            var task = ExecuteCloseInvoiceAsync();
                        }
                    })
                };
                VMService.DialogService.Confirm(@params);
            }
        }

        /// <summary>
        /// Reads the selection when it runs, after confirmation, and sends IsClose = true for the
        /// row's DLoyVoucherNumber. A null or unsuccessful response shows a failure alert, a
        /// cancellation ends with no alert, and a success rebuilds the whole list.
        /// </summary>
        private async Task ExecuteCloseInvoiceAsync()
        {
            try
            {
                PFARInvoiceOpenCloseRequest request = new PFARInvoiceOpenCloseRequest()
                {
                    CoyId = _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId,
                    DLoyVoucher = ReceiptList.SelectedItem.Entity.DLoyVoucherNumber,
                    IsClose = true
                };

                var data = await VMService.DataService.SSFinanceAPI.PFAROpenCloseInvoice(request, CreateCurrentCancelationToken());

                if (data != null && data.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success");
                    ReceiptRefresh();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Failure");
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        #region Open
        private bool CanOpenInvoice()
        {
            return ReceiptList != null && ReceiptList.SelectedItem != null
                && ReceiptList.SelectedItem.Entity.PayMethod == "Y";
        }

        private void OpenInvoice()
        {
            if (ReceiptList != null && ReceiptList.SelectedItem != null && ReceiptList.SelectedItem.Entity != null)
            {
                var @params = new DialogParameters
                {
                    Content = $"This invoice and balance is closed.\n Select Yes to flag as Open",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = new Action<bool?>((value) =>
                    {
                        if (value == true)
                        {
                            var task = ExecuteOpenInvoiceAsync();
                        }
                    })
                };
                VMService.DialogService.Confirm(@params);
            }
        }

        /// <summary>
        /// Same as ExecuteCloseInvoiceAsync but sends IsClose = false. Null, failed and cancelled
        /// responses are handled the same way.
        /// </summary>
        private async Task ExecuteOpenInvoiceAsync()
        {
            try
            {
                PFARInvoiceOpenCloseRequest request = new PFARInvoiceOpenCloseRequest()
                {
                    CoyId = _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId,
                    DLoyVoucher = ReceiptList.SelectedItem.Entity.DLoyVoucherNumber,
                    IsClose = false
                };

                var data = await VMService.DataService.SSFinanceAPI.PFAROpenCloseInvoice(request, CreateCurrentCancelationToken());

                if (data != null && data.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success");
                    ReceiptRefresh();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Failure");
                }
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        #region Transfer

        /// <summary>
        /// Transfer needs a selected row with a non-zero AmountOriginal, so a negative amount also
        /// qualifies.
        /// </summary>
        public bool CanTransferPayments()
        {
            return ReceiptList != null 
                && ReceiptList.SelectedItem != null
                && ReceiptList.SelectedItem.Entity.AmountOriginal != 0;
        }

        public async void TransferPayments()
        {
            if (ReceiptList != null && ReceiptList.SelectedItem != null && ReceiptList.SelectedItem.Entity != null)
            {
                // Does nothing while the navigation context is dirty. Otherwise it replaces the
                // panel with a new instance, starts loading it for the selected row's voyage,
                // agent account and DLoyVoucherNumber without awaiting, and expands it.
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    TransferPaymentDetailsExpander = new PFARTransferPaymentSummaryViewModel(NavigationContext, null);
                    var entity = ReceiptList.SelectedItem.Entity;
                    TransferPaymentDetailsExpander.RefreshAsync(_accountingCompanyPreviewWrapperViewModel.AccountingCompanyId, entity.Voyage, entity.AgentAccount, entity.DLoyVoucherNumber);
                    TransferPaymentDetailsExpander.IsExpanded = true;
                }
            }
        }
        #endregion

        #region Export
        /// <summary>
        /// An async void wrapper lets the command start the export; the work itself is done in
        /// ExportAsync.
        /// </summary>
        private async void Export(VGridView dataGrid)
        {
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Hour, minute and second are appended without zero padding, so 9:05:07 adds "957"
            // after the short date, whose format depends on the current culture.
            string fileName = $"{Title}-{Parameter.AccountingCompanyId} {DateTime.Now.ToShortDateString()}{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";
            string header = $"{Title} - {_coyIdShortName}";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written to memory and rewound to the start so the download service
            // reads the whole file.
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the file name with the provider's first supported extension
            // appended.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest()
            {
                HideDownloadedDocumentOnUI = false
            });
            RemoveIsBusy();

            // An empty or whitespace path is treated as no file saved: no alert is shown and
            // nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, Messages.DataExportedSuccessfully);
                // Opens the saved file with the program the system associates with it.
                Process.Start(path);
            }
        }
        #endregion
        /// <summary>
        /// Releases the list and detaches its callbacks, drops the cached commands and unregisters
        /// from the messenger before base cleanup. After this, messenger messages no longer trigger
        /// reloads.
        /// </summary>
        public override void Cleanup()
        {
            if (ReceiptList != null)
            {
                ReceiptList.Cleanup();
                ReceiptList.OnRefreshComplete = null;
                ReceiptList.OnItemSelected -= SelectedItemChanged;

                ReceiptList = null;
            }

            _UpdateLedgerCommand = null;
            _viewInvoiceCommand = null;
            _closeInvoiceCommand = null;
            _openInvoiceCommand = null;
            _exportCommand = null;

            Messenger.Default.Unregister<TransferPaymentResponseMessage>(this);
            Messenger.Default.Unregister<PostInvoiceResponceMessage>(this);

            base.Cleanup();
        }
    }
}
