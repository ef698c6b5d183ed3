/*
 * Shows the invoices of one accounting company and vessel that are available for offset, next to a
 * side details panel, and offers Edit, View, document download and status-based navigation for the
 * selected invoice. Refresh disposes the current invoice collection and details view and builds
 * new ones from the wrapper parameter. A messenger message carrying an AccountsPayableInvoice
 * under this tab's navigation context ID triggers the same refresh. The collection reports
 * selection changes through a callback, which stores the selected voucher number for the next
 * rebuild and re-evaluates Edit and View. Cleanup tears down the child view models, menu and
 * commands, and ends the messenger registration.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement.OffsetInvoiceAndCreditNote
{
    public class OffSetInvoiceAndCreditNoteTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// Voucher number of the last selected invoice. Reset leaves it intact, so Refresh can pass
        /// it into the new collection.
        /// </summary>
        private string _offSetSelectedInvoiceVoucherNo;
        private InvoiceCollectionViewModel _offSetInvoiceList;
        private OffsetInvoiceAndCreditNoteSideViewModel _detailsView;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// This is used to navigate to the particular invoice details.
        /// </summary>
        private ManagementVesselDetail _vesselDetails;
        /// <summary>
        /// Chooses the entity-variant navigation calls in Edit, ShowInvoiceDetail and
        /// NavigateToAccountsPayable.
        /// </summary>
        private bool _isCalledFromEntity;

        #region DataBinding Properties
        public InvoiceCollectionViewModel OffSetInvoiceList
        {
            get { return _offSetInvoiceList; }
            set { Set(() => OffSetInvoiceList, ref _offSetInvoiceList, value); }
        }

        public OffsetInvoiceAndCreditNoteSideViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }
        #endregion

        #region Commands
        private RelayCommand<AccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        public RelayCommand<AccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            // Created lazily on first binding. It has no can-execute check, so it stays enabled
            // whether or not an invoice is selected.
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(DownloadInvoiceDocument)); }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            // Enabled only while an invoice is selected. RaiseCommandChanges makes the UI ask
            // again after each refresh or selection change.
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEnableAction)); }
        }

        private RelayCommand _displayInvoiceDetailCommand;
        public RelayCommand DisplayInvoiceDetailCommand
        {
            get { return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(ShowInvoiceDetail, CanEnableAction)); }
        }

        private RelayCommand<AccountsPayableInvoiceViewModel> _navigateToAccountsPayableCommand;
        public RelayCommand<AccountsPayableInvoiceViewModel> NavigateToAccountsPayableCommand
        {
            get { return _navigateToAccountsPayableCommand ?? (_navigateToAccountsPayableCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(NavigateToAccountsPayable)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Design-time constructor: it builds only an empty collection, with no context menu and no
        /// messenger registration.
        /// </summary>
        public OffSetInvoiceAndCreditNoteTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "AVAILABLE FOR OFFSET", false)
        {
            OffSetInvoiceList = new InvoiceCollectionViewModel();
        }

        /// <summary>
        /// isCalledFromEntity is fixed for the tab's lifetime and decides which dialog variants the
        /// commands open.
        /// </summary>
        public OffSetInvoiceAndCreditNoteTabViewModel(Common.Services.INavigationContext context, bool isSelected, bool isCalledFromEntity) : base(context, "AVAILABLE FOR OFFSET", isSelected)
        {
            _isCalledFromEntity = isCalledFromEntity;
            ContextMenu = new List<MenuItem>()
            {
                new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = "EditGeometry"
                },
                new MenuItem
                {
                    Label = "View",
                    Command = DisplayInvoiceDetailCommand,
                    Icon="ViewGeometry"
                }
            };
            // The navigation context ID is the token, so only invoices sent under that token
            // refresh this tab. Cleanup unregisters with the same token.
            Messenger.Default.Register<EvraTo.DataServices.Shared.Contracts.Accounts.AccountsPayableInvoice>(this, NavigationContext.ID, RefreshOnAction);
        }
        #endregion

        #region Refresh and Code After Data is Loaded
        /// <summary>
        /// With a null parameter nothing is rebuilt, but command states are still re-queried and
        /// the base refresh still runs.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // Disposes the old collection and details view before new ones are built in their
                // place.
                Reset();
                // SelectedItemChanged is the collection's selection callback. The stored voucher
                // number is handed over along with it.
                OffSetInvoiceList = new InvoiceCollectionViewModel(NavigationContext, true, Parameter.AccountingCompanyId, SelectedItemChanged, _offSetSelectedInvoiceVoucherNo);
                // This copy is kept in a field because NavigateToAccountsPayable reads it later.
                // Until a refresh with a non-null parameter has run, it is null.
                _vesselDetails = new ManagementVesselDetail();
                _vesselDetails.AccountingCompanyId = parameter.AccountingCompanyId;
                _vesselDetails.VesselId = parameter.VesselId;
                _vesselDetails.VesselName = parameter.Entity.VesselName;
                DetailsView = new OffsetInvoiceAndCreditNoteSideViewModel(NavigationContext, _vesselDetails, Parameter.AccountingCompanyType);
            }
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        /// <summary>
        /// The message content is ignored; any matching message reloads the whole tab from the
        /// current Parameter.
        /// </summary>
        private void RefreshOnAction(AccountsPayableInvoice selectedInvoice)
        {
            Refresh(Parameter);
        }

        /// <summary>
        /// Writes the backing fields directly, so no change notification fires here. The property
        /// setters in Refresh raise it once the new instances are assigned.
        /// </summary>
        private void Reset()
        {
            if (_offSetInvoiceList != null)
            {
                _offSetInvoiceList.CleanupItems();
                _offSetInvoiceList.Cleanup();
                _offSetInvoiceList = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
        }
        #endregion

        #region Command Methods

        private void DownloadInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            // The task is stored but not awaited, so the command returns at once while the
            // download continues.
            Task dummyForPublish = this.GetInvoiceDocument(selectedDocument);
        }

        private async Task GetInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                this.AddIsBusy();
                // Swaps in a fresh cancellation token for this download, and the download call
                // receives that token.
                this.ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = this.CreateCurrentCancelationToken();

                string path = null;
                try
                {
                    // The request is keyed by the row's accounting company ID and voucher number.
                    path = await this.VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new Common.Model.DocumentAPI.DownloadInvoiceDocumentRequest { CoyId = selectedDocument.AccountingCompanyID, InhVoucher = selectedDocument.VoucherNumber }, null, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Pairs with AddIsBusy above on every path, including failed downloads.
                    this.RemoveIsBusy();
                }

                // A null or blank path means there is nothing to open. Otherwise a process is
                // started for the returned path.
                if (!string.IsNullOrWhiteSpace(path))
                {
                    ProcessStartInfo sInfo = new ProcessStartInfo(path);
                    Process.Start(sInfo);
                }
            }
        }

        /// <summary>
        /// Shared can-execute check for Edit and View: a collection must exist and have a selected
        /// row.
        /// </summary>
        private bool CanEnableAction()
        {
            return OffSetInvoiceList != null && OffSetInvoiceList.SelectedItem != null;
        }

        /// <summary>
        /// Assumes a selection exists, which EditCommand guarantees through CanEnableAction. Only
        /// voucher number, invoice number and header ID are copied into the new invoice.
        /// </summary>
        private void Edit()
        {
            AccountsPayableInvoice accountInvoice = new AccountsPayableInvoice();
            accountInvoice.VoucherNumber = OffSetInvoiceList.SelectedItem.Entity.VoucherNumber;
            accountInvoice.InvoiceNumber = OffSetInvoiceList.SelectedItem.Entity.InvoiceNumber;

            accountInvoice.InvoiceHeaderId = OffSetInvoiceList.SelectedItem.Entity.InvoiceHeaderId;
            // Built fresh from Parameter rather than from _vesselDetails, so Edit does not depend
            // on the field set in Refresh.
            ManagementVesselDetail vesselDetails = new ManagementVesselDetail();
            vesselDetails.AccountingCompanyId = Parameter.AccountingCompanyId;
            vesselDetails.VesselId = Parameter.VesselId;
            vesselDetails.VesselName = Parameter.Entity.VesselName;

            if (accountInvoice != null && vesselDetails != null)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreateLinkInvoiceAndCreditNoteDialog(NavigationContext, vesselDetails, Parameter.AccountingCompanyTitle, accountInvoice, _isCalledFromEntity);
            }
        }

        private void ShowInvoiceDetail()
        {
            // Every value passed to the dialog must be non-null; if any is missing, the command
            // does nothing.
            if (this.Parameter != null && this.Parameter.AccountingCompanyId != null && OffSetInvoiceList != null && OffSetInvoiceList.SelectedItem != null && OffSetInvoiceList.SelectedItem.Entity != null && OffSetInvoiceList.SelectedItem.Entity.VoucherNumber != null && OffSetInvoiceList.SelectedItem.Entity.InvoiceHeaderId != null)
            {
                // The entity variant takes no trailing flag, while the regular dialog receives
                // true.
                if (_isCalledFromEntity)
                {
                    this.VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, this.Parameter.AccountingCompanyId, OffSetInvoiceList.SelectedItem.Entity.VoucherNumber, OffSetInvoiceList.SelectedItem.Entity.InvoiceHeaderId);
                }
                else
                {
                    this.VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, this.Parameter.AccountingCompanyId,
                    OffSetInvoiceList.SelectedItem.Entity.VoucherNumber, OffSetInvoiceList.SelectedItem.Entity.InvoiceHeaderId, true);
                }
            }
        }

        private void SelectedItemChanged()
        {
            // When the selection is cleared, the previous voucher number is kept, so the next
            // rebuild still receives the last real selection.
            if (OffSetInvoiceList != null && OffSetInvoiceList.Any() && OffSetInvoiceList.SelectedItem != null)
            {
                _offSetSelectedInvoiceVoucherNo = OffSetInvoiceList.SelectedItem.VoucherNumber;
            }
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Commands are created lazily, so a null field means nothing is bound yet and there is
            // nothing to notify.
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
            if (_displayInvoiceDetailCommand != null)
            {
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Routes by the invoice's status code string. For example, AwaitingApproval or Approved
        /// opens invoicing management, and FinalInvoice does nothing.
        /// </summary>
        private void NavigateToAccountsPayable(AccountsPayableInvoiceViewModel invoice)
        {
            // Status codes are compared as strings against each enum key value converted with
            // ToString.
            if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.AwaitingApproval).ToString() || invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Approved).ToString())
            {
                this.VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(Parameter, invoice.Entity.VoucherNumber, null, false, false);
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.FinalInvoice).ToString())
            {
                return;
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.ForDeferred).ToString())
            {
                this.VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(this.Parameter.AccountingCompanyId, invoice.VoucherNumber, _isCalledFromEntity);
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.ProFormaInvoice).ToString() && invoice.Entity.PostedDate > DateTime.Today.Date)
            {
                // Reads _vesselDetails, so this branch relies on Refresh having run with a
                // non-null parameter.
                this.VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(_vesselDetails.AccountingCompanyId, invoice.VoucherNumber, _isCalledFromEntity);
            }
            else
            {
                if (_isCalledFromEntity)
                {
                    // The last argument is true for a negative amount, as with a row of -150.00,
                    // and false for zero or positive amounts.
                    this.VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber, invoice.Amount < 0);
                }
                else
                {
                    this.VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber, invoice.Amount < 0);
                }
            }
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Releases everything Refresh and the constructor set up, then the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_offSetInvoiceList != null)
            {
                _offSetInvoiceList.Cleanup();
                _offSetInvoiceList = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            if (_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_vesselDetails != null)
            {
                _vesselDetails = null;
            }
            // Dropping the lazily created commands means any later binding would build new
            // instances.
            _editCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _navigateToAccountsPayableCommand = null;
            // Uses the same type, token and handler as the registration in the constructor.
            Messenger.Default.Unregister<AccountsPayableInvoice>(this, this.NavigationContext.ID, RefreshOnAction);
            base.Cleanup();
        }
        #endregion
    }
}
