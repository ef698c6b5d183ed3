/*
 * Runs a small dialog that adds a memo to one invoice. Refresh receives the invoice header as its
 * parameter. Save stays disabled until both the header and a non-blank comment exist, and each
 * comment edit re-evaluates the command. On success Save alerts, sends CreateMemoSource.Accounts
 * on the default messenger and closes; on failure it alerts an error and the dialog stays open.
 */
using System;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    /// <summary>
    /// The "Create Memo" dialog of an invoice (InvoiceCommentDialogView): takes a mandatory memo
    /// text and saves it on the invoice header the page hands it.
    /// </summary>
    public class CreateInvoiceMemoDialogViewModel : BaseNavigationViewModel
    {
        #region >> PrivateMember(s) <<
        /// <summary>
        /// Set only by Refresh; a parameter that is not an InvoiceHeader makes it null and disables
        /// Save.
        /// </summary>
        private InvoiceHeader _invoice;
        private string _comment;
        private RelayCommand _saveCommand;
        #endregion

        #region >> PublicMethod <<
        #region Command
        public RelayCommand SaveCommand
        {
            // Created lazily on first read; RaiseCommandChanges skips it while it is still null.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion
        #region Property
        public String Comment
        {
            get { return _comment; }
            // Each edit re-queries CanSave, so the button follows whether the text is blank.
            set { Set(() => Comment, ref _comment, value); RaiseCommandChanges(); }
        }
        #endregion
        #endregion

        #region >> CTOR <<
        public CreateInvoiceMemoDialogViewModel()
            : base("Create Memo", "Create Memo")
        {
        }
        #endregion

        #region >> PrivateMethod <<
        protected override void Refresh(object parameter)
        {
            // The header must be set before RaiseCommandChanges, so that CanSave sees the new
            // invoice.
            _invoice = parameter as InvoiceHeader;
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            return _invoice != null && !string.IsNullOrWhiteSpace(Comment);
        }

        private async void Save()
        {
            // Stays false when the call is cancelled, so a cancelled save ends in the failure
            // alert.
            bool result = false;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Date is taken from DateTime.Now, the machine's local clock. The message is
                // trimmed, so " note " is saved as "note".
                result = await VMService.DataService.AccountsServiceCoreAPI.SaveInvoiceMemo(new SaveInvoiceMemoRequest
                {
                    InvoiceMemoToSave = new InvoiceMemo { InvoiceId = _invoice.InvoiceHeaderId, Date = DateTime.Now, Message = Comment.Trim() }
                }, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Memo created successfully.");
                // The invoice's memo and audit tabs reload on this message.
                Messenger.Default.Send(CreateMemoSource.Accounts);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Memo creation failed.");
            }
        }

        /// <summary>
        /// Drops the invoice and the command, so a later read of SaveCommand builds a fresh
        /// command.
        /// </summary>
        public override void Cleanup()
        {
            _invoice = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
