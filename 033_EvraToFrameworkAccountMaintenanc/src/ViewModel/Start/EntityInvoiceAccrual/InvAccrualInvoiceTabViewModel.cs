/*
 * Backs the Invoices tab of the entity invoice accrual screen. It holds the loaded invoice list,
 * keeps a running count and base-amount total of the selected rows, and sends dry-run or committed
 * accrual requests, single-invoice deletes and spreadsheet exports to the data services. Selection
 * changes flow from the list's OnSelectedItemsChanged event into the totals and then into
 * re-evaluation of the command guards. An accrual call returns a queued request id, which is
 * stored in _processRequestId and broadcast through the messenger. When the notification service
 * later reports that id as successful, the generated file is opened and, for a committed run, the
 * refresh callback runs; Cleanup detaches both event handlers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using Microsoft.Practices.ServiceLocation;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    /// <summary>
    /// ViewModel for the invoice accrual Invoices tab
    /// </summary>
    public class InvAccrualInvoiceTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Evaluated on every read, so each access gives a new name: the prefix plus a 12-digit
        /// stamp of two-digit year, month, day, 24-hour hour, minute and second.
        /// </summary>
        public string ExportFileName => "InvoiceAccrual_" + DateTime.Now.ToString("yyMMddHHmmss");

        /// <summary>
        /// Callback supplied by the owner to reload the screen; it is invoked after a committed
        /// accrual, a successful delete, a cancel and a matching queue response, and it is cleared
        /// in Cleanup.
        /// </summary>
        private Action _refreshAction;
        /// <summary>
        /// Id returned by the accrual service for the latest request; queue responses are matched
        /// against it, so only the most recent request can trigger the file open and refresh.
        /// </summary>
        private string _processRequestId;
        /// <summary>
        /// True when the latest ProcessAccruals call was a committed run rather than a dry run; the
        /// queue response handler reads it to decide whether to refresh the screen.
        /// </summary>
        private bool _isCommit;
        /// <summary>
        /// Set directly on the backing field in several places, so those writes raise no property
        /// change notification.
        /// </summary>
        private bool _isRefreshAfterAccrual;
        /// <summary>
        /// Raised by the AccrualDate setter when the date actually changes; while true, both dry
        /// run and accrual stop with an alert instead of calling the service.
        /// </summary>
        private bool _isSearchRequired;
        private decimal _totalBaseAmount;
        private decimal _selectedInvoiceCount;
        private InvoiceAccrualCollectionViewModel _invoiceAccrualDetailList;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private string _accountingCompanyId;
        private DateTime _accrualDate;
        private List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> _contextMenu;

        public bool IsRefreshAfterAccrual
        {
            get { return _isRefreshAfterAccrual; }
            set { Set(() => IsRefreshAfterAccrual, ref _isRefreshAfterAccrual, value); }
        }

        public Boolean IsSearchRequired
        {
            get { return _isSearchRequired; }
            set { Set(() => IsSearchRequired, ref _isSearchRequired, value); }
        }

        public decimal TotalBaseAmount
        {
            get { return _totalBaseAmount; }
            set { Set(() => TotalBaseAmount, ref _totalBaseAmount, value); }
        }

        public decimal SelectedInvoiceCount
        {
            get { return _selectedInvoiceCount; }
            set { Set(() => SelectedInvoiceCount, ref _selectedInvoiceCount, value); }
        }

        /// <summary>
        /// Gets or sets the invoice accrual detail list
        /// </summary>
        public InvoiceAccrualCollectionViewModel InvoiceAccrualDetailList
        {
            get { return _invoiceAccrualDetailList; }
            set { Set(() => InvoiceAccrualDetailList, ref _invoiceAccrualDetailList, value); }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public DateTime AccrualDate
        {
            get { return _accrualDate; }
            set
            {
                // Set returns true only when the value differs from the stored one, so assigning
                // the same date leaves the search flag untouched.
                if (Set(() => AccrualDate, ref _accrualDate, value))
                {
                    // Writes the field rather than the property, so no change notification is
                    // raised for IsSearchRequired here.
                    _isSearchRequired = true;
                }
            }
        }

        public List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        #region Commands

        private RelayCommand<EntityAccrualInvoiceDetailViewModel> _invoiceDetailCommand;
        public RelayCommand<EntityAccrualInvoiceDetailViewModel> InvoiceDetailCommand
        {
            get { return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand<EntityAccrualInvoiceDetailViewModel>(ShowInvoiceDetail)); }
        }

        private RelayCommand _accrueOrdersCommand;
        public RelayCommand AccrueOrdersCommand
        {
            // Commands are created lazily on first read, which is why RaiseCommandChanges
            // null-checks each field before refreshing it.
            get { return _accrueOrdersCommand ?? (_accrueOrdersCommand = new RelayCommand(AccrueInvoices, CanAccrueInvoices)); }
        }

        private RelayCommand _dryRunCommand;
        public RelayCommand DryRunCommand
        {
            get { return _dryRunCommand ?? (_dryRunCommand = new RelayCommand(DryRun, CanDryRun)); }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        private RelayCommand _deleteInvoiceCommand;
        public RelayCommand DeleteInvoiceCommand
        {
            get { return _deleteInvoiceCommand ?? (_deleteInvoiceCommand = new RelayCommand(Delete, CanDelete)); }
        }

        private RelayCommand<EvraTo.Framework.Resource.Controls.VGridView> _exportCommand;
        public RelayCommand<EvraTo.Framework.Resource.Controls.VGridView> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<EvraTo.Framework.Resource.Controls.VGridView>(ExportEntityInvoiceAccrualList)); }
        }

        #endregion

        /// <summary>
        /// Builds the invoice list and wires its selection event, then builds the context menu,
        /// which reads DeleteInvoiceCommand and so creates that command straight away.
        /// </summary>
        public InvAccrualInvoiceTabViewModel(INavigationContext context, Action refresh)
            : base(context, "INVOICES", false)
        {
            InvoiceAccrualDetailList = new InvoiceAccrualCollectionViewModel(context);
            // Without this handler the count, total and command enablement would never follow the
            // grid selection.
            InvoiceAccrualDetailList.OnSelectedItemsChanged += OnSelectedItemsChanged;
            _refreshAction = refresh;
            ContextMenu = InitialiseContextMenu();

            // Subscribe to Queued service response
            INotificationService notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // The notification service is resolved from the global locator and keeps a reference
            // to this handler until Cleanup removes it.
            notificationService.OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
        }

        /// <summary>
        /// Refreshe the view model after document is generated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="response"></param>
        private void RefreshAfterQueuingProcessCompleted(object sender, EvraTo.Framework.Common.Model.CustomQueueResponse response)
        {
            // A null response is ignored; otherwise both the id match against the latest request
            // and IsSuccess are needed before anything happens.
            if (response != null)
            {
                //validate for the request
                if (string.Equals(response.ResponseId, _processRequestId) && response.IsSuccess)
                {
                    //open the generated file
                    if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                    {
                        // The file path must be non-blank and exist on disk; it is then opened
                        // with its default application through the shell.
                        Process.Start(response.FilePath);
                    }

                    //refresh the screen
                    if (_isCommit)
                    {
                        // For a committed run this is a second refresh: ProcessAccruals already
                        // refreshed once when the request was queued, and this one follows
                        // completion of the queued process.
                        _isRefreshAfterAccrual = true;
                        if (_refreshAction != null)
                        {
                            _refreshAction();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the footer figures from the current selection. For example, two selected rows
        /// with BaseAmount 100 and null give a count of 2 and a total of 100, since null amounts
        /// count as zero. An empty or missing selection resets both figures to zero.
        /// </summary>
        private void OnSelectedItemsChanged()
        {
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Any())
            {
                SelectedInvoiceCount = InvoiceAccrualDetailList.SelectedItems.Count;
                TotalBaseAmount = InvoiceAccrualDetailList.SelectedItems.Sum(x => x.BaseAmount.GetValueOrDefault());
            }
            else
            {
                SelectedInvoiceCount = 0;
                TotalBaseAmount = 0;
            }
            // The enablement of the dry run, accrue and delete commands depends on the selection,
            // so their guards are re-queried after every change.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Only commands that have already been created are refreshed; the cancel and invoice
        /// detail commands have no guard and are left out.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_dryRunCommand != null)
            {
                _dryRunCommand.RaiseCanExecuteChanged();
            }
            if (_accrueOrdersCommand != null)
            {
                _accrueOrdersCommand.RaiseCanExecuteChanged();
            }
            if (_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }
            if (_deleteInvoiceCommand != null)
            {
                _deleteInvoiceCommand.RaiseCanExecuteChanged();
            }
        }

        private void ShowInvoiceDetail(EntityAccrualInvoiceDetailViewModel selectedItem)
        {
            // Needs both a clicked row and a non-blank accounting company id on the tab parameter;
            // the dialog receives that id, the row's voucher and its invoice header id.
            if ((selectedItem != null && (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))))
            {
                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext,
                    Parameter.AccountingCompanyId,
                    selectedItem.Voucher,
                    selectedItem.InvoiceHeaderId);
            }
        }

        private void DryRun()
        {
            // The task is started but not awaited, so the command returns straight away while the
            // dry run continues asynchronously.
            Task dryRunTask = DryRunAsync();
        }

        /// <summary>
        /// Call the task to dry run the accrual
        /// </summary>
        /// <returns></returns>
        private async Task DryRunAsync()
        {
            // The stale-search check comes first, so after a date change the user sees only this
            // alert, even when the selection would otherwise be valid.
            if (IsSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Attention, "Search parameter are changed, please search again .");
            }
            else
            {
                // CanDryRun is checked again here because the command can run between selection
                // changes; Validate is a further check on the tab before the report-only request
                // is sent.
                if (CanDryRun() && Validate())
                {
                    await ProcessAccruals(true);
                }
            }
        }

        /// <summary>
        /// Method to determine if the dry run is a valid operation
        /// </summary>
        /// <returns></returns>
        private bool CanDryRun()
        {
            // Dry run is enabled by a non-empty selection on an active tab parameter; unlike
            // accrual it needs no security permission and checks Parameter.IsInactive rather than
            // AccountingCompanyDetail.
            return (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null
                    && InvoiceAccrualDetailList.SelectedItems.Any() && Parameter != null && !Parameter.IsInactive);
        }

        private void AccrueInvoices()
        {
            Task accrueInvoicesTask = AccrueInvoicesAsync();
        }

        /// <summary>
        /// Call the task to accrue invoices
        /// </summary>
        /// <returns></returns>
        private async Task AccrueInvoicesAsync()
        {
            // Uses the same stale-search guard as the dry run, so a changed accrual date blocks
            // posting until the user searches again.
            if (IsSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Attention, "Search parameter are changed, please search again .");
            }
            else
            {
                if (CanAccrueInvoices() && Validate())
                {
                    // Because a committed accrual posts to the ledger, the service is only called
                    // from the dialog's Closed callback, and only when the user answers Yes; No or
                    // closing the dialog gives a false or null response and does nothing.
                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Content = "Are you sure you want to accrue the selected invoices as they will be posted to Ledger?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async delegate (bool? response)
                        {
                            if (response.HasValue && response.Value)
                            {
                                await ProcessAccruals(false);
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Builds a queue request that asks for the downloaded file to be opened and a success
        /// message to be shown, then broadcasts it as an Add change scoped to this tab's navigation
        /// context id.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Method to cancel and refresh the view
        /// </summary>
        private void Cancel()
        {
            // Cancel discards local state only through the owner's refresh; it does not stop a
            // running service call.
            if (_refreshAction != null)
            {
                _refreshAction();
            }
        }

        /// <summary>
        /// Call the service to process Invoice Accruals
        /// </summary>
        /// <returns></returns>
        private async Task ProcessAccruals(bool isDryRun)
        {
            // Stored before any validation, so even a run rejected by the account checks below
            // overwrites the flag that the queue response handler reads.
            _isCommit = !isDryRun;
            // Rows flagged as using a ZP account are rejected first; if a selection has both kinds
            // of problem, only this alert is shown.
            if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null
                    && InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsAccountIdsWithZpAccount))
            {
                VMService.DialogService.AlertOnUI(MessageType.Attention, "Invoice with account ZP can not be selected.");
            }
            else if (InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null
                    && InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsNonChartAccountIds))
            {
                // Rows flagged with accounts outside the chart give a separate alert; the next
                // branch repeats both checks, so only a selection that passes both can reach the
                // service.
                VMService.DialogService.AlertOnUI(MessageType.Attention, "Invoices with invalid accounts cannot be seelcted.");
            }
            else if (AccountingCompanyDetail != null && InvoiceAccrualDetailList != null
                    && InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Any()
                    && !InvoiceAccrualDetailList.SelectedItems.Any(x => x.IsAccountIdsWithZpAccount || x.IsNonChartAccountIds))
            {
                // With a blank control account on the company detail, the method ends without
                // sending a request and without any message.
                if (!string.IsNullOrWhiteSpace(AccountingCompanyDetail.InvoiceAccrualControlAccount))
                {
                    // The previous token is released and a new one is created for this call, and
                    // the new token is passed to the service.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();

                    // Prepare the request
                    EntityInvoiceAccrualsRequest accrualRequest = new EntityInvoiceAccrualsRequest();
                    accrualRequest.AccountingCompanyId = AccountingCompanyId;
                    // Distinct means several selected lines sharing one voucher add that voucher
                    // to the request only once; for example, three rows with vouchers A, A and B
                    // send A and B.
                    accrualRequest.InvoiceVoucherNumbers = InvoiceAccrualDetailList.SelectedItems.Select(p => p.Voucher).Distinct().ToList();
                    accrualRequest.AccrualDate = AccrualDate;
                    accrualRequest.IsReportOnly = isDryRun;

                    AddIsBusy();
                    // Cleared before the call so that a failed call cannot leave an older id that
                    // would still match a later queue response.
                    _processRequestId = null;
                    try
                    {
                        // Any exception is swallowed, which leaves the id null and leads to the
                        // failure alert below; the busy count is always released in finally.
                        _processRequestId = await VMService.DataService.AccountsServiceCoreAPI
                        .ProcessEntityInvoiceAccruals(accrualRequest, token);
                    }
                    catch (Exception)
                    {
                        // Do nothing
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // A blank id means the service queued nothing, so no messenger broadcast is
                    // sent and only the failure alert for the run type is shown.
                    if (!string.IsNullOrWhiteSpace(_processRequestId))
                    {
                        SendRequestMessenger(_processRequestId);

                        if (isDryRun)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                        else
                        {
                            // The committed path refreshes as soon as the request is queued; the
                            // report itself arrives later through
                            // RefreshAfterQueuingProcessCompleted.
                            _isRefreshAfterAccrual = true;
                            if (_refreshAction != null)
                            {
                                _refreshAction();
                            }

                            // The confirmation names the period as the current culture's
                            // abbreviated month name followed by the four-digit year of
                            // AccrualDate.
                            VMService.DialogService.Alert("Accrual of invoices for " + CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(AccrualDate.Month) + " " + AccrualDate.Year + " is requested");
                        }
                    }
                    else
                    {
                        // The failure wording differs by run type: a dry run asks the user to
                        // retry, while a committed run reports that the accrual failed.
                        if (isDryRun)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Attention, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Attention, "Invoice accrual failed");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can accrue invoices]
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can accrue invoices]; otherwise, <c>false</c>.
        /// </returns>
        private bool CanAccrueInvoices()
        {
            // Accrual requires a non-empty selection, the permission flag of the named security
            // key, and an active accounting company detail; the checks short-circuit from left to
            // right, so the key is only looked up when there is a selection.
            return InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Any() && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "75B1B488-3095-40BD-9C70-44D4B80C7500").Permission
                && AccountingCompanyDetail != null && !AccountingCompanyDetail.IsInactive;
        }

        /// <summary>
        /// Method to determine if the delete service task can be invoked.
        /// </summary>
        /// <returns>True if one provision invoice has been selected; otherwise false.</returns>
        private bool CanDelete()
        {
            // Delete is enabled only for exactly one selected row whose Status equals the numeric
            // key of the provisional invoice status; any other count or status disables the
            // context menu item.
            return InvoiceAccrualDetailList != null && InvoiceAccrualDetailList.SelectedItems != null && InvoiceAccrualDetailList.SelectedItems.Count == 1
                && InvoiceAccrualDetailList.SelectedItems.FirstOrDefault().Status == Convert.ToInt32(EnumsHelper.GetKeyValue(InvoiceStatus.ProvisionalInvoice));
        }

        /// <summary>
        /// Method to delete the provision invoice, on click of delete button
        /// </summary>
        private void Delete()
        {
            // As with accrual, deletion runs only from the Closed callback after a Yes answer.
            VMService.DialogService.Confirm(new DialogParameters
            {
                Content = "Are you sure you want to delete the selected invoice?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async delegate (bool? response)
                {
                    if (response.HasValue && response.Value)
                    {
                        await DeleteAsync();
                    }
                }
            });
        }

        /// <summary>
        /// Method to process delete request.
        /// </summary>
        /// <returns>The delete task.</returns>
        private async Task DeleteAsync()
        {
            // Starts as a constructed response so the null check below still holds when a
            // cancellation leaves the await without a result.
            DeleteInvoiceResponse result = new DeleteInvoiceResponse();
            List<string> invoiceIds = new List<string>();
            // Takes the invoice header id of every selected row; CanDelete keeps this to a single
            // id when the command is used.
            invoiceIds = InvoiceAccrualDetailList.SelectedItems.Select(x => x.InvoiceHeaderId).ToList();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Sends the ids with the Deleted status and no match reason; only cancellation is
                // caught here, so other exceptions leave the method after the busy count is
                // released.
                result = await VMService.DataService.AccountsServiceCoreAPI
                    .EntityInvoiceMatchOrDelete(new EntityInvoiceMatchOrDeleteRequest()
                    {
                        InvoiceIds = invoiceIds,
                        RequestedStatus = InvoiceStatus.Deleted,
                        MatchReason = null
                    }, token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // The screen refreshes only after a reported success; any other outcome shows the
            // failure alert and leaves the list as it is.
            if (result != null && result.IsSuccessullyDeleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Invoice deleted successfully.");
                if (_refreshAction != null)
                {
                    _refreshAction();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Attention, "Invoice delete operation has failed.");
            }
        }

        /// <summary>
        /// Intialize Context Menu
        /// </summary>
        /// <returns></returns>
        private List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> retVal = new List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();

            // Binds the menu item to DeleteInvoiceCommand, so its enablement follows CanDelete and
            // is re-queried through RaiseCommandChanges.
            retVal.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem() { Label = "Delete", Command = DeleteInvoiceCommand, Icon = new ResourceIcon("DeleteGeometry") });

            return retVal;
        }

        private async void ExportEntityInvoiceAccrualList(EvraTo.Framework.Resource.Controls.VGridView grid)
        {
            // Export needs a loaded list that is not busy and has at least one item; otherwise the
            // user is told to wait and nothing is written.
            if (InvoiceAccrualDetailList != null && !InvoiceAccrualDetailList.IsBusy && InvoiceAccrualDetailList.Any())
            {
                await ExportAsync(grid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(EvraTo.Framework.Resource.Controls.VGridView grid)
        {
            string fileName = string.Empty;
            // The format string has no placeholders, so the extra arguments are ignored and the
            // name is always the fixed text.
            fileName = string.Format("Entity Invoice Accrual Export", AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // The workbook is written into memory, not to disk; the document service receives the
            // stream and returns the path it saved to.
            Stream stream = new MemoryStream();

            Workbook workbook = SimpleExportGridHelper.CreateWorkbook(grid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after export so that the download service reads the workbook
            // from its first byte rather than from the end.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The identifier is the fixed name plus the provider's first supported extension,
            // which gives the file its spreadsheet suffix.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = null;
            try
            {
                // Only cancellation is caught; a null or blank path after the call means no
                // success message is shown and no file is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new EvraTo.Framework.Common.ViewModel.ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the saved workbook is opened with its default application straight after
            // the message.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                Process.Start(path);
            }
        }


        public override void Cleanup()
        {
            //Un-Subscribe to Queued service response
            INotificationService notificationService = ServiceLocator.Current.GetInstance<INotificationService>();
            // The handler must be removed from the shared notification service, or the service
            // would keep this tab alive and keep calling it after it closes.
            notificationService.OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;

            if (_invoiceAccrualDetailList != null)
            {
                // The selection handler is detached before the list is cleaned up and released, so
                // later list events no longer reach this tab.
                _invoiceAccrualDetailList.OnSelectedItemsChanged -= OnSelectedItemsChanged;
                _invoiceAccrualDetailList.Cleanup();
                _invoiceAccrualDetailList = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            // Clearing the callback and the lazily built commands drops their references to this
            // instance; reading a command property afterwards would build a new one.
            _refreshAction = null;
            _invoiceDetailCommand = null;
            _dryRunCommand = null;
            _accrueOrdersCommand = null;
            _exportCommand = null;
            _cancelCommand = null;
            _deleteInvoiceCommand = null;
            base.Cleanup();
        }
    }
}
