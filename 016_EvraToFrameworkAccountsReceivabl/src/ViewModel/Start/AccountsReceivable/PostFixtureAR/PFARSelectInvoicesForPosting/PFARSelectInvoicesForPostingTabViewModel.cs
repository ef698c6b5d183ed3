/*
 * Shows one accounting company's post-fixture invoices so they can be posted, deleted, viewed or
 * exported. Refresh builds a company-filtered request, creates a new invoice collection, loads it
 * and fills the context menu with the Post, Delete and View commands. Those three commands are
 * enabled only while an invoice is selected, and RaiseCommandChanges makes them re-check that
 * state. Posting opens a dialog that calls RefreshOnChange to reload the list. Deleting asks for
 * confirmation, calls the service and reloads on success. Export writes the grid to an in-memory
 * xlsx and passes it to the document service, then opens the saved file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARSelectInvoicesForPosting
{
    public class PFARSelectInvoicesForPostingTabViewModel  : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private PFARSelectInvoicesForPostingCollectionViewModel _invoiceList;
        private List<MenuItem> _contextMenu;
        private bool _postSelectedInvoices;
        /// <summary>
        /// Display name of the current company, set in Refresh and used as the export header.
        /// </summary>
        private string _coyIdShortName;
        /// <summary>
        /// Kept from the last non-null Refresh so View can read the company id.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountingCompanyPreviewWrapperViewModel;

        public PFARSelectInvoicesForPostingCollectionViewModel InvoiceList { get => _invoiceList; set => Set(() => InvoiceList, ref _invoiceList, value); }
        public List<MenuItem> ContextMenu { get => _contextMenu; set => Set(() => ContextMenu, ref _contextMenu, value); }
        public bool PostSelectedInvoices { get => _postSelectedInvoices; set => Set(() => PostSelectedInvoices, ref _postSelectedInvoices, value); }
        /// <summary>
        /// Design-time constructor that uses the design navigation context.
        /// </summary>
        public PFARSelectInvoicesForPostingTabViewModel() : base(NavigationContext.DesignContext(), "SELECT INVOICES FOR POSTING", false) { }
        public PFARSelectInvoicesForPostingTabViewModel(INavigationContext context) : base(context, "SELECT INVOICES FOR POSTING", false)
        {
        }

        #region RelayCommand

        private RelayCommand _postInvoicesCommand;
        public RelayCommand PostInvoicesCommand => _postInvoicesCommand ?? (_postInvoicesCommand = new RelayCommand(PostInvoices, CanPostInvoices));

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand => _viewCommand ?? (_viewCommand = new RelayCommand(View, CanView));

        private RelayCommand<VGridView> _exportCommand;
        /// <summary>
        /// Created without a can-execute check, so export stays enabled even when the list is
        /// empty.
        /// </summary>
        public RelayCommand<VGridView> ExportCommand => _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand => _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteInvoice, CanDelete));

        #endregion

        /// <summary>
        /// Handed to the post dialog as its completion callback, so the list reloads after posting.
        /// </summary>
        private void RefreshOnChange()
        {
            Search();
        }

        /// <summary>
        /// A null parameter keeps the current list and menu, and only the base refresh runs.
        /// </summary>
        public override async void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                var request = new PFARInvRequest
                {
                    PFARInvSearchRequest = new PFARInvSearchRequest
                    {
                        CoyId = parameter.AccountingCompanyId
                    }
                };

                // A new collection replaces the old one on every company refresh, so paging and
                // selection start over.
                InvoiceList = new PFARSelectInvoicesForPostingCollectionViewModel(NavigationContext, request, RaiseCommandChanges);
                _accountingCompanyPreviewWrapperViewModel = parameter;
                Search();

                // Built on the backing field, then a property-changed notification is raised once
                // the new menu is filled.
                _contextMenu = new List<MenuItem>();
                _contextMenu.Add(new MenuItem { Label = "Post Selected Invoices", Command = PostInvoicesCommand, Icon = "PostInvoiceGeometry" });
                _contextMenu.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = "DeleteGeometry" });
                _contextMenu.Add(new MenuItem { Label = "View", Command = ViewCommand, Icon = "ViewGeometry" });
                RaisePropertyChanged(() => ContextMenu);

                _coyIdShortName = parameter.AccountingCompanyDisplay;
            }

            base.Refresh(parameter);
        }

        private void Search()
        {
            if (InvoiceList != null)
            {
                AddIsBusy();
                InvoiceList.Refresh();
                RemoveIsBusy();
            }

            // Runs even when there is no list, so all three commands drop to disabled.
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            _deleteCommand?.RaiseCanExecuteChanged();
            _viewCommand?.RaiseCanExecuteChanged();
            _postInvoicesCommand?.RaiseCanExecuteChanged();
        }

        public bool CanPostInvoices()
        {
            // Post, View and Delete share this rule: a list must exist and one invoice must be
            // selected.
            return InvoiceList != null && InvoiceList.SelectedItem != null;
        }
        public async void PostInvoices()
        {
            // Parameter is the company wrapper held by the base tab, and RefreshOnChange reloads
            // the list once the dialog finishes.
            VMService.ModuleNavigationService.AccountsReceivable.PFARPostInvDialog(NavigationContext, InvoiceList.SelectedItem, RefreshOnChange, Parameter);
        }

        public void View()
        {
            if (InvoiceList != null && InvoiceList.SelectedItem != null)
            {
                // The company id comes from the stored wrapper and the voucher number from the
                // selected row; the three flags are passed unchanged.
                VMService.ModuleNavigationService.Common.NavigateToPFARInvoiceMainDialogView(NavigationContext, _accountingCompanyPreviewWrapperViewModel.AccountingCompanyId, InvoiceList.SelectedItem.Entity.VoucherNumber, false, false, true);
            }
        }

        public bool CanView()
        {
            return InvoiceList != null && InvoiceList.SelectedItem != null;
        }

        private bool CanDelete()
        {
            return InvoiceList != null && InvoiceList.SelectedItem != null;
        }

        private void DeleteInvoice()
        {
            // The user's answer is passed to DeleteInvoiceAsync as a nullable bool.
            VMService.DialogService.Confirm("Are you sure you want to delete", DeleteInvoiceAsync);
        }

        private async void DeleteInvoiceAsync(bool? confirm)
        {
            // A dismissed (null) or negative answer does nothing.
            if (confirm.HasValue && confirm.Value)
            {
                if (InvoiceList != null && InvoiceList.Any() && InvoiceList.SelectedItem != null)
                {
                    var invoiceIds = new List<string>();
                    // Only the selected invoice is sent, as a one-item id list keyed by InhId.
                    var lstInvoiceids = new List<string>() { InvoiceList.SelectedItem.Entity.InhId };

                    invoiceIds = lstInvoiceids;
                    invoiceIds = lstInvoiceids;

                    // The match-or-delete call is given the Deleted status and no match reason.
                    var req = new PFDeleteInvoiceRequest()
                    { 
                        InvoiceIds = invoiceIds, 
                        RequestedStatus = InvoiceStatus.InvoiceStatus_Deleted,
                        MatchReason = null,
                    };


                    // The previous operation token is released before a fresh one is made for this
                    // call.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // On cancellation the result stays this fresh instance, so its own flag
                    // decides which alert is shown.
                    var result = new EvraTo.Contracts.Custom.Accounts.DeleteInvoiceResponse();

                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.MatchOrDeleteInvoice(req, token);
                    }
                    catch (System.OperationCanceledException) { }
                    finally
                    {
                        // Busy is cleared in finally, so a cancelled or failed call still ends the
                        // busy state.
                        RemoveIsBusy();
                    }
                    if (result != null && result.IsSuccessullyDeleted)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Invoice Deleted Successfully.");
                        // Reload on success so the deleted invoice leaves the list.
                        Search();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Failed to delete invoice.");
                    }
                    // Raised after either outcome so bindings read InvoiceList again.
                    RaisePropertyChanged(() => InvoiceList);
                }
            }
        }

        private async void Export(VGridView dataGrid)
        {
            // The command needs a void handler, so this wrapper awaits the task-returning export.
            await ExportAsync(dataGrid);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Hour, minute and second are joined without padding; at 14:05:09 for company C1 the
            // name is the title, "-C1 ", the culture's short date, then "1459".
            var fileName = $"{Title}-{Parameter.AccountingCompanyId} {DateTime.Now.ToShortDateString()}{DateTime.Now.Hour}{DateTime.Now.Minute}{DateTime.Now.Second}";
            var header = $"{Title} - {_coyIdShortName}";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing so the download reads the workbook from its
            // start.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new EvraTo.Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension is the provider's first supported extension, appended to the built
            // file name.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // A blank path skips the alert, and no file is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, Messages.DataExportedSuccessfully);
                // The saved file opens with whatever program the shell links to its extension.
                Process.Start(path);
            }
        }

        public override void Cleanup()
        {

            if (InvoiceList != null)
            {
                // The refresh-complete callback is detached before the collection is cleaned up,
                // so it no longer reaches this tab.
                InvoiceList.OnRefreshComplete = null;
                InvoiceList.Cleanup();
                InvoiceList = null;
            }

            // The commands are nulled so that any later access through the properties creates them
            // again.
            _exportCommand = null;
            _deleteCommand = null;
            _viewCommand = null;
            _postInvoicesCommand = null;

            base.Cleanup();
        }
    }
}
