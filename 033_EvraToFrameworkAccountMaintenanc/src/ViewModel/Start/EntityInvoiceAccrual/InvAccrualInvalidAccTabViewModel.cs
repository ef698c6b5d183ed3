/*
 * Backs a tab that lists invoice accruals with invalid accounts for the accounting company held in
 * Parameter. Selection changes in the detail collection re-evaluate the delete command, which the
 * context menu exposes. Delete is allowed only for an invalid invoice: it asks for confirmation,
 * sends a Deleted status request to the accounts service, reports the outcome and then runs the
 * refresh callback passed in at construction. Export turns the bound grid into an xlsx workbook in
 * memory, hands it to the document service and opens the saved file. Cleanup detaches the
 * selection handler and cleans up the child view models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using System.IO;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System.Windows;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class InvAccrualInvalidAccTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
	{
        #region Local variables

        /// <summary>
        /// Callback supplied by the creator and invoked only after a successful delete; it may be
        /// null, so it is checked before use.
        /// </summary>
        private Action _refreshAction;
        private InvoiceAccrualCollectionViewModel _invoiceAccrualDetailList;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;

        private List<MenuItem> _contextMenu;
        #endregion

        #region Public Properties

        public InvoiceAccrualCollectionViewModel InvoiceAccrualDetailList
        {
            get { return _invoiceAccrualDetailList; }
            set
            {
                Set(() => InvoiceAccrualDetailList, ref _invoiceAccrualDetailList, value);
            }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set
            {
                Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value);
            }
        }

        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        #endregion

        #region Commands

        private RelayCommand<EntityAccrualInvoiceDetailViewModel> _invoiceDetailCommand;
        public RelayCommand<EntityAccrualInvoiceDetailViewModel> InvoiceDetailCommand
        {
            get
            {
                // Command parameter is the row to open; ShowInvoiceDetail does nothing for a null
                // row.
                return _invoiceDetailCommand ?? (_invoiceDetailCommand = new RelayCommand<EntityAccrualInvoiceDetailViewModel>(ShowInvoiceDetail));
            }
        }

        private RelayCommand _deleteInvoiceCommand;
        public RelayCommand DeleteInvoiceCommand
        {
            get
            {
                // CanDelete gates this command, so the Delete menu item is disabled unless the
                // selected row is invalid.
                return _deleteInvoiceCommand ?? (_deleteInvoiceCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportEntityInvoiceAccrualList));
            }
        }

        #endregion

        public InvAccrualInvalidAccTabViewModel(INavigationContext context, Action refresh) : base(context, "INVALID ACCOUNTS", false)
        {
            // The collection is created here and wired to OnSelectedItemChanged, so each selection
            // change re-queries CanDelete for the delete command.
            InvoiceAccrualDetailList = new InvoiceAccrualCollectionViewModel(context);
            InvoiceAccrualDetailList.OnSelectedItemChanged += OnSelectedItemChanged;

            _refreshAction = refresh;
            // Building the menu reads DeleteInvoiceCommand, which creates the command at this
            // point; RaiseCommandChanges relies on that field being set.
            ContextMenu = InitialiseContextMenu();
        }

        private void ShowInvoiceDetail(EntityAccrualInvoiceDetailViewModel selectedItem)
        {
            // The detail dialog needs a company id and a row, so nothing opens until Parameter
            // carries a non-blank AccountingCompanyId.
            if (selectedItem != null && Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyId))
            {

                VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, selectedItem.Voucher, selectedItem.InvoiceHeaderId);
            }
        }

        #region Delete

        private bool CanDelete()
        {
            // Deletion is limited to rows whose Status equals the integer form of
            // InvoiceStatus.Invalid's key; a missing list or selection also returns false.
            return InvoiceAccrualDetailList != null
                && InvoiceAccrualDetailList.SelectedItem != null
                && InvoiceAccrualDetailList.SelectedItem.Status == Convert.ToInt32(InvoiceStatus.Invalid.GetKeyValue());
        }

        private void Delete()
        {
            VMService.DialogService.Confirm(new Common.Model.DialogParameters
            {
                Content = "Are you sure you want to delete the selected invoice?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async response =>
                {
                    // The dialog result is a nullable bool, so only an explicit Yes starts the
                    // delete; No or a dismissed dialog (null) leaves the invoice untouched.
                    if (response.HasValue && response.Value)
                    {
                        await DeleteAsync();
                    }
                }
            });
        }



        private async Task DeleteAsync()
        {
            // If the call is cancelled, result remains this newly created instance rather than
            // null, and the success check below decides the message from its flag.
            DeleteInvoiceResponse result = new DeleteInvoiceResponse();

            // Only the single selected invoice is sent, even though the request takes a list of
            // ids.
            List<string> invoiceIds = new List<string>() { InvoiceAccrualDetailList.SelectedItem.InvoiceHeaderId };
            // The previous token is released before a new one is made, so this request runs under
            // a token of its own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.EntityInvoiceMatchOrDelete(new Common.Model.Finance.EntityInvoiceMatchOrDeleteRequest()
                {
                    InvoiceIds = invoiceIds,
                    RequestedStatus = InvoiceStatus.Deleted,
                    MatchReason = null
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // The busy counter is decremented in finally, so it is balanced with AddIsBusy
                // whether the call succeeds, throws or is cancelled.
                RemoveIsBusy();
            }

            // Success requires a non-null response with IsSuccessullyDeleted set; anything else,
            // including a cancelled request, shows the failure alert and skips the refresh.
            if (result != null && result.IsSuccessullyDeleted)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Invoice deleted successfully.");
                if(_refreshAction != null)
                {
                    _refreshAction();
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Invoice delete operation has failed.");
            }
        }
        #endregion


        #region Context Menu

        private List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuItemsList = new List<MenuItem>();
            {
                // The context menu has exactly one entry, Delete, bound to the shared delete
                // command so its enabled state follows CanDelete.
                menuItemsList.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteInvoiceCommand,
                    Icon = new ResourceIcon("DeleteGeometry")
                });
            }
            return menuItemsList;
        }

        #endregion

        private void OnSelectedItemChanged(EntityAccrualInvoiceDetailViewModel entityAccrual)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // The command is created lazily, so it is null-checked before its CanExecuteChanged
            // event is raised.
            if (_deleteInvoiceCommand != null)
            {
                _deleteInvoiceCommand.RaiseCanExecuteChanged();
            }
        }

        #region Export

        private async void ExportEntityInvoiceAccrualList(VGridView grid)
        {
            // Export runs only once the collection has finished loading and holds at least one
            // row; otherwise the user is told to wait and nothing is written.
            if (InvoiceAccrualDetailList != null
                && !InvoiceAccrualDetailList.IsBusy && InvoiceAccrualDetailList.Any())
            {
                await ExportAsync(grid);
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView grid)
        {
            var fileName = string.Empty;
            // The format string has no placeholders, so the name is always the fixed text and the
            // following arguments are not used.
            fileName = string.Format("Entity Invalid Account Invoice Accrual Export", Parameter.AccountingCompanyId, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            var stream = new MemoryStream();

            // The workbook is built from the grid passed by the view, not from
            // InvoiceAccrualDetailList.
            Workbook workbook = SimpleExportGridHelper.CreateWorkbook(grid);
            formatProvider.Export(workbook, stream);
            // The stream is rewound after export because writing leaves its position at the end;
            // without this the download service would read from the end and get no bytes.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };

            AddIsBusy();

            string path = null;
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest()
                {
                    HideDownloadedDocumentOnUI = false
                });
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A blank path means the download was cancelled or produced no file, so no success
            // alert is shown and nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Data exported successfully.");
                // Opens the saved file with the application the shell associates with its
                // extension.
                Process.Start(path);
            }

        }

        #endregion

        public override void Cleanup()
        {
            if (_invoiceAccrualDetailList != null)
            {
                // The handler is removed before the collection is cleaned up and dropped.
                InvoiceAccrualDetailList.OnSelectedItemChanged -= OnSelectedItemChanged;
                _invoiceAccrualDetailList.Cleanup();
                _invoiceAccrualDetailList = null;
            }

            if (_accountingCompanyDetail != null)
            {
                _accountingCompanyDetail.Cleanup();
                _accountingCompanyDetail = null;
            }

            // Nulling the backing fields makes the lazy getters create fresh commands if the
            // properties are read again after cleanup.
            _invoiceDetailCommand = null;
            _deleteInvoiceCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
