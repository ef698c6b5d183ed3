/*
 * Collects a memo comment and uses it either to roll back one invoice or to put one or more
 * invoices' payments on hold or release them through the accounts service, depending on the
 * functionality passed in. The constructor takes the target as an object, which may be a single
 * AccountsPayableInvoice or a list of them, and builds the title from it. Save is enabled by
 * CanSave once Comment holds non-whitespace text, and it sends the trimmed comment with the
 * request. A success alert appears only when the call returns true. The success callback then runs
 * and the dialog closes, whether or not the call succeeded. IsForEntity picks which rollback
 * endpoint is called.
 */
using System;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Threading;
using EvraTo.Framework.AccountsPayable.Model;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class InvoiceCommentDialogViewModel : BaseDialogViewModel
    {
        #region >> PrivateMember(s) <<
        private AccountsPayableInvoice _invoice;
        private String _accountingCompanyId;
        private string _comment;
        private InvoiceCommentFunctionality _functionality;
        private System.Action _invoiceSaveAction;
        private List<AccountsPayableInvoice> _invoiceList;
        private bool _isForEntity;

        #endregion
        #region >> PublicMethod <<
        #region Command
        #endregion
        #region Property
        public String Comment
        {
            get { return _comment; }
            // Re-raising command state after each change lets the save command re-check CanSave as
            // the comment is typed or cleared.
            set { Set(() => Comment, ref _comment, value); RaiseCommandChanges(); }
        }

        public bool IsForEntity
        {
            get { return _isForEntity; }
            set { Set(() => IsForEntity, ref _isForEntity, value); }
        }

        #endregion
        #endregion

        #region >> CTOR <<
        /// <summary>
        /// Any other object type, or null, leaves both _invoice and _invoiceList null and sets no
        /// title here, so Save then sends no request for that target.
        /// </summary>
        public InvoiceCommentDialogViewModel(INavigationContext context, InvoiceCommentFunctionality functionality, string accountingCompanyId, object invoice, System.Action successAction)
            : base(context)
        {
            if(invoice != null)
            {
                if (invoice is AccountsPayableInvoice)
                {
                    _invoice = (AccountsPayableInvoice)invoice;
                    Title = EnumsHelper.GetDescription(functionality) + " - " + _invoice.InvoiceNumber;
                }
                else if (invoice is List<AccountsPayableInvoice>)
                {
                    _invoiceList = (List<AccountsPayableInvoice>)invoice;
                    Title = EnumsHelper.GetDescription(functionality) + " - " + "Multiple invoices";
                }
            }
            _accountingCompanyId = accountingCompanyId;
            _invoiceSaveAction = successAction;
            _functionality = functionality;
        }

        /// <summary>
        /// Design-time constructor that fills in a sample title and comment.
        /// </summary>
        public InvoiceCommentDialogViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            Title = EnumsHelper.GetKeyValue(InvoiceCommentFunctionality.Rollback);
            Comment = "Memo Rolled back due to Wrong Amount";

        }
        #endregion

        #region >> PrivateMethod <<

        protected override bool CanSave()
        {
            // Whitespace-only text fails this check: "  " is not empty, but trimming it gives "",
            // so the result is false.
            return !string.IsNullOrEmpty(Comment) ? !string.IsNullOrEmpty(Comment.Trim()) : false;
        }

        protected override async void Save()
        {
            // Rollback works only on a single invoice; with a list and Rollback, no branch matches
            // and only the callback and Close run.
            if (_functionality == InvoiceCommentFunctionality.Rollback && _invoice != null)
            {
                bool result = false;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    AddIsBusy();

                    RollbackInvoicesRequest rollbackInvoices = new RollbackInvoicesRequest();
                    rollbackInvoices.AccountingCompanyId = this._accountingCompanyId;
                    rollbackInvoices.VoucherNumbers = new List<string>() { _invoice.VoucherNumber };
                    // A rolled-back invoice is sent back with the final status OnHold.
                    rollbackInvoices.FinalInvoiceStatus = InvoiceStatus.OnHold;
                    rollbackInvoices.InvoiceMemoMessage = this.Comment.Trim();
                    // IsForEntity selects RollBackAPInvEnt; otherwise
                    // RollbackInvAvailableForPosting is used.
                    if (_isForEntity)
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.RollBackAPInvEnt(rollbackInvoices, token);
                    }
                    else
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.RollbackInvAvailableForPosting(rollbackInvoices, token);
                    }                    
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // On cancellation, result stays false, so neither the alert nor the messages are
                // sent.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                    // Sends true to any recipients registered under these two tokens.
                    Messenger.Default.Send<bool>(true, "NonPOInvoiceCount");
                    Messenger.Default.Send<bool>(true, "RollbackFromAp");
                }
            }
            else if(_functionality == InvoiceCommentFunctionality.PaymentOnHold || _functionality == InvoiceCommentFunctionality.Release)
            {
                bool result = false;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                AddIsBusy();

                // PaymentOnHold maps to status PaymentOnHold, and Release maps to
                // PaymentScheduled.
                InvoiceStatus invoiceStatus = _functionality == InvoiceCommentFunctionality.PaymentOnHold ? InvoiceStatus.PaymentOnHold : InvoiceStatus.PaymentScheduled;
                try
                {
                    // One invoice goes through DeferReleasePayment. A non-empty list goes through
                    // DeferAndReleasePayments with every voucher number. An empty list sends
                    // nothing and leaves result false.
                    if (_invoice != null)
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.DeferReleasePayment(new DeferReleasePaymentAPIRequest()
                        { AccountingCompanyId = _accountingCompanyId, VoucherNumber = _invoice.VoucherNumber, PaymentStatus = invoiceStatus, MemoMessage = Comment.Trim() }, token);
                    }
                    else if (_invoiceList != null && _invoiceList.Any())
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.DeferAndReleasePayments(new RollbackInvoicesRequest()
                        { AccountingCompanyId = _accountingCompanyId, FinalInvoiceStatus = invoiceStatus, InvoiceMemoMessage = Comment.Trim(), VoucherNumbers = _invoiceList.Select(x => x.VoucherNumber).ToList() }, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (result && _functionality == InvoiceCommentFunctionality.PaymentOnHold)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.PaymentOnHoldSuccessfullMessage);
                }
                else if (result && _functionality == InvoiceCommentFunctionality.Release)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceReleasePaymentSuccessfullMessage);
                }
            }
            // Runs after every branch, including failed or cancelled calls, so the caller's
            // callback fires regardless of outcome.
            _invoiceSaveAction.Invoke();
            Close();
        }

        public override void Cleanup()
        {
            // Drops the invoice and callback references before the base cleanup.
            if (_invoice != null) { _invoice = null; }
            _invoiceSaveAction = null;
            base.Cleanup();
        }
        #endregion
    }
}
