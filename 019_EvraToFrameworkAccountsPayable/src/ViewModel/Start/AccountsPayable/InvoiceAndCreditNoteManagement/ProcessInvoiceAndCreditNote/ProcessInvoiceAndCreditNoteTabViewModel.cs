/*
 * Shows the invoices and credit notes of one accounting company in a tab, with a side detail panel
 * and a context menu for editing and viewing. Refresh builds a new list for the company, fills
 * vessel details from the parameter and replaces the detail panel. When an AccountsPayableInvoice
 * message arrives, the list reloads and the matching voucher is selected again once the reload
 * completes. Edit and View are enabled only while a row is selected, and RaiseCommandChanges
 * re-checks them whenever the list or the selection changes. Cleanup releases the child view
 * models and removes the messenger registration.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.DocumentAPI;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.InvoiceAndCreditNoteManagement.ProcessInvoiceAndCreditNote
{
    public class ProcessInvoiceAndCreditNoteTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
	{
	    #region private

        /// <summary>
        /// Set by RefreshOnAction and read once by CreditNoteListOnRefreshComplete, which selects
        /// the row with the same voucher number and then clears this field.
        /// </summary>
        private AccountsPayableInvoice _selectedCreditNote;
        private LinkedCreditNoteInvoiceCollectionViewModel _creditNoteList;
        private ProcessInvoiceAndCreditNoteSideViewModel _detail;
        private List<MenuItem> _contextMenu;
        /// <summary>
        /// Stays null until Refresh runs with a non-null parameter. It is then shared by the detail
        /// panel, the Edit dialog and every navigation target.
        /// </summary>
        private ManagementVesselDetail _vesselDetails;
        /// <summary>
        /// Chooses between the entity dialogs and navigation targets and the standard ones in
        /// DisplayInvoiceDetail, NavigateToAccountsPayable and Edit.
        /// </summary>
        private   bool _isCallFromEntity;

        /// <summary>
        /// The command fields are created lazily by their properties. Cleanup sets them to null, so
        /// the next read builds a new command.
        /// </summary>
        private RelayCommand<AccountsPayableInvoiceViewModel> _downloadInvoiceDocumentCommand;
        private RelayCommand _editCommand;
        private RelayCommand _displayInvoiceDetailCommand;
        private RelayCommand<AccountsPayableInvoiceViewModel> _navigateToAccountsPayableCommand;


        #endregion

        #region public
        public LinkedCreditNoteInvoiceCollectionViewModel CreditNoteList
        {
            get { return _creditNoteList; }
            set { Set(() => CreditNoteList, ref _creditNoteList, value); }
        }

        public ProcessInvoiceAndCreditNoteSideViewModel Detail
        {
            get { return _detail; }
            set { Set(() => Detail, ref _detail, value); }
        }

        public List<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }

        public RelayCommand<AccountsPayableInvoiceViewModel> DownloadInvoiceDocumentCommand
        {
            get
            {
                return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(DownloadInvoiceDocument));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                // CanEdit is the enable rule. The button updates only when RaiseCommandChanges
                // calls RaiseCanExecuteChanged.
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public RelayCommand DisplayInvoiceDetailCommand
        {
            get
            {
                return _displayInvoiceDetailCommand ?? (_displayInvoiceDetailCommand = new RelayCommand(DisplayInvoiceDetail, CanDisplayInvoiceDetail));
            }
        }

        public RelayCommand<AccountsPayableInvoiceViewModel> NavigateToAccountsPayableCommand
        {
            get
            {
                return _navigateToAccountsPayableCommand ?? (_navigateToAccountsPayableCommand = new RelayCommand<AccountsPayableInvoiceViewModel>(NavigateToAccountsPayable));
          }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Design-time constructor. It builds no context menu and does not register with the
        /// messenger, so the tab never reloads on messages.
        /// </summary>
        public ProcessInvoiceAndCreditNoteTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "AVAILABLE FOR PROCESS", false)
		{

		}

        public ProcessInvoiceAndCreditNoteTabViewModel(INavigationContext context, bool isSelected, bool isCalledFromEntity)
            : base(context, "AVAILABLE FOR PROCESS", isSelected)
        {
            _isCallFromEntity = isCalledFromEntity;

            // Reading EditCommand and DisplayInvoiceDetailCommand here creates both commands, so
            // RaiseCommandChanges has something to notify from the start.
            ContextMenu = new List<MenuItem>
            {
                 new MenuItem(){Label = "Edit",Command = EditCommand, Icon = "EditGeometry"},
                 new MenuItem(){Label = "View",Command = DisplayInvoiceDetailCommand , Icon = "ViewGeometry"}
            };

            // Every AccountsPayableInvoice sent on the default messenger reloads this tab. Cleanup
            // removes the registration.
            Messenger.Default.Register<AccountsPayableInvoice>(this, RefreshOnAction);
        }
        #endregion

        #region override

        /// <summary>
        /// With a null parameter nothing is rebuilt, but command states are still re-checked and
        /// the base refresh still runs.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                Reset();

                CreditNoteList = new LinkedCreditNoteInvoiceCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, 
                    CreditNoteList_SelectedItemChanged);
                // The handler is attached before Refresh so it catches the completion that may
                // restore a pending selection.
                CreditNoteList.OnRefreshComplete += CreditNoteListOnRefreshComplete;
                CreditNoteList.Refresh();

                _vesselDetails = new ManagementVesselDetail();
                _vesselDetails.AccountingCompanyId = parameter.AccountingCompanyId;
                _vesselDetails.VesselId = parameter.VesselId;
                _vesselDetails.VesselName = parameter.Entity.VesselName;

                if (Detail != null)
                {
                    Detail.Cleanup();
                }
                // The detail panel is recreated on each refresh and gets the new vessel details,
                // the entity flag and the company's inactive flag.
                Detail = new ProcessInvoiceAndCreditNoteSideViewModel(NavigationContext, _vesselDetails, _isCallFromEntity, Parameter.IsCoyInactive);
            }

            // The list has just been replaced with no selection, so Edit and View have to be
            // re-checked.
            RaiseCommandChanges();

            base.Refresh(parameter);
        }

        private void CreditNoteListOnRefreshComplete()
        {
            // If the reloaded list is empty, the pending credit note is kept and is used on the
            // next refresh that returns rows.
            if (_selectedCreditNote != null && (CreditNoteList != null && CreditNoteList.Any()))
            {
                // Matching is by voucher number only. If no row matches, FirstOrDefault returns
                // null and the selection is cleared.
                CreditNoteList.SelectedItem = CreditNoteList.Where(x => x.VoucherNumber == _selectedCreditNote.VoucherNumber).FirstOrDefault();
                _selectedCreditNote = null;
            }
        }

        /// <summary>
        /// Passed to the collection as its selection callback so that the enabled state of the
        /// commands follows the selected row.
        /// </summary>
        private void CreditNoteList_SelectedItemChanged(AccountsPayableInvoiceViewModel creditNote)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Remembers the credit note from the message and reloads with the current Parameter. The
        /// selection is restored in CreditNoteListOnRefreshComplete.
        /// </summary>
        private void RefreshOnAction(AccountsPayableInvoice selectedCreditNote)
        {
            _selectedCreditNote = selectedCreditNote;
            Refresh(Parameter);
        }
        private void Reset()
        {
            if (CreditNoteList != null)
            {
                CreditNoteList.Reset();
            }

            if (_detail != null)
            {
                _detail.Cleanup();
            }
        }

        /// <summary>
        /// Starts the download task without awaiting it, so the command returns right away while
        /// the busy indicator shows progress.
        /// </summary>
        private void DownloadInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            var operationTask = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// A null selection does nothing. Otherwise the busy counter goes up, any earlier
        /// download's token is cancelled, and the document is requested under a new token. A
        /// non-blank path that comes back is opened with Process.Start.
        /// </summary>
        private async Task GetInvoiceDocument(AccountsPayableInvoiceViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                AddIsBusy();

                //cancel previous token if exist
                ReleaseCurrentCancelationToken();

                //create new cancel token for current process.
                var cancelToken = CreateCurrentCancelationToken();

                // Stays null if the request is cancelled. A blank or whitespace path opens
                // nothing.
                string documentPath = null;
                try
                {
                    //it will giving exception is process is cancel
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                        {
                            EttId = selectedDocument.Entity.EttId,
                            CoyId = selectedDocument.AccountingCompanyID,
                            InhVoucher = selectedDocument.VoucherNumber
                        },
                        null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(documentPath))
                    {
                        System.Diagnostics.Process.Start(documentPath);
                    }
                }
                catch (OperationCanceledException)
                {
                    //return safely if cancelled
                    return;
                }
                finally
                {
                    // Runs after success, after cancellation and after any other exception, so
                    // each AddIsBusy has a matching RemoveIsBusy.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Edit needs a selected row that has an entity, a known Parameter and an active company.
        /// </summary>
        private bool CanEdit()
        {
            return CreditNoteList != null && CreditNoteList.SelectedItem != null && CreditNoteList.SelectedItem.Entity != null
                   && Parameter != null && !Parameter.IsCoyInactive;
        }

        /// <summary>
        /// Copies the voucher number, invoice number and header id of the selected row into a new
        /// AccountsPayableInvoice and opens the link dialog with it.
        /// </summary>
        private void Edit()
        {
            if (CanEdit())
            {
                var selectedCreditNote = new AccountsPayableInvoice();
                selectedCreditNote.VoucherNumber = CreditNoteList.SelectedItem.Entity.VoucherNumber;
                selectedCreditNote.InvoiceNumber = CreditNoteList.SelectedItem.Entity.InvoiceNumber;
                selectedCreditNote.InvoiceHeaderId = CreditNoteList.SelectedItem.Entity.InvoiceHeaderId;

                // _vesselDetails is null until the first Refresh with a parameter. In that case no
                // dialog opens.
                if (selectedCreditNote != null && _vesselDetails != null)
                {
                    VMService.ModuleNavigationService.AccountsPayable.CreateLinkInvoiceAndCreditNoteDialog(NavigationContext, _vesselDetails,
                        Parameter.AccountingCompanyTitle, selectedCreditNote, _isCallFromEntity);
                }

            }
        }
        /// <summary>
        /// Unlike CanEdit, this does not check whether the company is inactive, so View stays
        /// available for inactive companies.
        /// </summary>
        private bool CanDisplayInvoiceDetail()
        {
            return CreditNoteList != null && CreditNoteList.SelectedItem != null && CreditNoteList.SelectedItem.Entity != null;
        }
        private void DisplayInvoiceDetail()
        {
            if (CanDisplayInvoiceDetail())
            {
                if (Parameter != null)
                {
                    // Entity callers open the entity invoice dialog. Other callers open the
                    // standard dialog and also pass the permission read from the AccountsPayable
                    // security key.
                    if (_isCallFromEntity)
                    {
                        VMService.ModuleNavigationService.Common.EntityInvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, CreditNoteList.SelectedItem.VoucherNumber, CreditNoteList.SelectedItem.InvoiceHeaderId);
                    }
                    else
                    {
                        VMService.ModuleNavigationService.Common.InvoiceMainDialogView(NavigationContext, Parameter.AccountingCompanyId, CreditNoteList.SelectedItem.VoucherNumber, 
                            CreditNoteList.SelectedItem.InvoiceHeaderId, VMService.ModuleService.GetSecurityKey("AccountsPayable", "30359BA7-EB99-49E3-B0CD-8578BF955B13").Permission);
                    }
                }
            }
        }

        /// <summary>
        /// The null checks cover the time before the commands are first read and the time after
        /// Cleanup has cleared them.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editCommand != null) 
                _editCommand.RaiseCanExecuteChanged();

            if (_displayInvoiceDetailCommand != null) 
                _displayInvoiceDetailCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Picks a target by comparing the invoice status id with the string of each status key.
        /// New or Validated goes to invoice management, Rejected does nothing, DeferredPayment goes
        /// to deferred payments, and Approved with a posted date after today goes to prepayment.
        /// All other cases, including Approved posted today or earlier, go to payable accounts.
        /// </summary>
        private void NavigateToAccountsPayable(AccountsPayableInvoiceViewModel invoice)
        {
            if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.New).ToString() ||
                invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Validated).ToString())
            {
                if (_isCallFromEntity)
                {
                    var data = new EntityAccountingCompanyPreviewViewModel()
                    {
                        AccountingCompanyId = invoice.Entity.AccountingCompanyID,
                        VoucherNumber = invoice.Entity.VoucherNumber,
                        IsShowAllDepartment = true,
                        Status = EntityInvoiceApprovalStatus.ValidatedForApproval
                    };

                    // The receiving view reads these two keys. The preview opens on
                    // validated-for-approval across all departments.
                    var parameters = new Dictionary<string, object>
                        {
                            { "EntityAccountingCompanyPreview", data },
                            { "AwaitingApprovalInvoiceType", AwaitingApprovalInvoiceTypeEnum.AwaitingStatus }
                        };

                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateEntityInvoiceManagement((object)parameters);
                }
                else
                {
                    // The standard invoice management view is opened with the vessel details and
                    // the voucher, and the other arguments stay at null or false.
                    VMService.ModuleNavigationService.Invoicing.InvoicingNavigateInvoiceManagement(_vesselDetails, invoice.Entity.VoucherNumber, null, false, false);
                }


            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue((InvoiceStatus.Rejected)).ToString())
            {
                return;
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.DeferredPayment).ToString())
            {
                // This reads _vesselDetails.AccountingCompanyId, so it depends on an earlier
                // Refresh having set the vessel details.
                VMService.ModuleNavigationService.AccountsPayable.CreateDeferredInvoicePayments(_vesselDetails.AccountingCompanyId, invoice.VoucherNumber,
                     _isCallFromEntity, false);
            }
            else if (invoice.Entity.InvoiceStatusCodeId == EnumsHelper.GetKeyValue(InvoiceStatus.Approved).ToString() && 
                invoice.Entity.PostedDate > DateTime.Today.Date)
            {
                VMService.ModuleNavigationService.AccountsPayable.CreatePrePaymentInvoices(_vesselDetails.AccountingCompanyId, invoice.VoucherNumber,
                     _isCallFromEntity);
            }
            else
            {
                if (_isCallFromEntity)
                {
                    // The last argument is true when the amount is negative; for example, an
                    // amount of -150 passes true and 150 passes false.
                    VMService.ModuleNavigationService.AccountsPayable.CreateEntityPayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber,
                    invoice.Amount < 0);
                }
                else
                {
                    VMService.ModuleNavigationService.AccountsPayable.CreatePayableAccounts(_vesselDetails, invoice.Entity.VoucherNumber,
                    invoice.Amount < 0);
                }

            }
        }

        /// <summary>
        /// Cleans up the list and detail view models and sets them to null, empties the context
        /// menu, drops the cached commands, and unregisters from the messenger before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedCreditNote != null)
            {
                _selectedCreditNote = null;
            }

            if (_creditNoteList != null)
            {
                _creditNoteList.Cleanup();
                _creditNoteList = null;
            }

            if (_detail != null)
            {
                _detail.Cleanup();
                _detail = null;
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
            _editCommand = null;
            _displayInvoiceDetailCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _navigateToAccountsPayableCommand = null;

            // After this, AccountsPayableInvoice messages no longer call RefreshOnAction on this
            // instance.
            Messenger.Default.Unregister<AccountsPayableInvoice>(this, RefreshOnAction);

            base.Cleanup();
        }
        #endregion
    }
}
