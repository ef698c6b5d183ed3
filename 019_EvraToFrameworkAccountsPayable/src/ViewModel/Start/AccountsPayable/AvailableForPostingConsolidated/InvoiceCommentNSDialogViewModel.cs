/*
 * Shows a comment dialog for accounts payable invoices and sends the entered comment to the
 * finance API. A caller passes a dictionary to Refresh holding the invoice, the requested action,
 * the company ids, a callback and the selected invoices. The Comment text decides whether
 * SaveCommand can run. Save then either rolls back the single invoice or puts the selected
 * invoices on payment hold or releases them, using the trimmed comment as the memo. It then runs
 * the callback and closes the dialog, whether or not the request succeeded. Refresh must run
 * before Save, because Save reads only the fields that Refresh fills.
 */
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using static EvraTo.Framework.AccountsPayable.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.AvailableForPostingConsolidated
{
    public class InvoiceCommentNSDialogViewModel : BaseNavigationViewModel
    {
        #region Private properties
        string _coyId;
        AccountsPayableInvoice _invoice;
        string _childCoyId;
        string _comment;
        /// <summary>
        /// Picks the branch in Save; any value other than Rollback, PaymentOnHold or Release makes
        /// no API call, but the callback still runs and the dialog still closes.
        /// </summary>
        InvoiceCommentFunctionality _functionality;
        Action _invoiceSaveAction;
        /// <summary>
        /// Read only by the hold and release branch, while _invoice is read only by the rollback
        /// branch and the title.
        /// </summary>
        List<AccountsPayableInvoice> _invoiceList;
        #endregion

        #region Public properties
        public string Comment
        {
            get
            {
                return _comment;
            }
            set
            {
                Set(() => Comment, ref _comment, value);
                // Each edit asks for the command state to be refreshed, so SaveCommand's enabled
                // state follows the text as it is typed.
                RaiseCommandChanges();
            }
        }

        RelayCommand _saveCommand = null;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access and cached, so every binding shares one command
                // instance.
                if (_saveCommand == null)
                {
                    _saveCommand = new RelayCommand(
                        Save, CanSave);
                }
                return _saveCommand;
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Nulls are passed for all three base constructor arguments.
        /// </summary>
        public InvoiceCommentNSDialogViewModel() : base(null, null, null)
        { }

        #endregion

        #region Base methods override
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    // Every key is optional; a missing key leaves the field's earlier value in
                    // place.
                    if (dict.ContainsKey("Invoice Details"))
                    {
                        _invoice = (AccountsPayableInvoice)dict["Invoice Details"];
                    }
                    if (dict.ContainsKey("Title"))
                    {
                        _functionality = (InvoiceCommentFunctionality)dict["Title"];
                        // Reads _invoice, so "Invoice Details" must be in this dictionary or set
                        // by an earlier Refresh; invoice number 1001 gives "<description> - 1001".
                        Title = EnumsHelper.GetDescription(_functionality) + " - " + _invoice.InvoiceNumber;
                    }
                    if (dict != null && dict.ContainsKey("ChildCoyId"))
                    {
                        // The value is stored as its ToString form, so a non-string id becomes
                        // text.
                        _childCoyId = dict["ChildCoyId"].ToString();
                    }
                    if (dict != null && dict.ContainsKey("CoyId"))
                    {
                        _coyId = dict["CoyId"].ToString();
                    }
                    if (dict != null && dict.ContainsKey("RefreshList"))
                    {
                        _invoiceSaveAction = (Action)dict["RefreshList"];
                    }

                    if (dict != null && dict.ContainsKey("ListOfSelectedInvoice"))
                    {
                        _invoiceList = (List<AccountsPayableInvoice>)dict["ListOfSelectedInvoice"];
                    }
                }
            }
            // The base refresh runs after the fields are set, and also runs when the parameter is
            // not a dictionary.
            base.Refresh(parameter);
        }

        #endregion

        #region Save command methods

        private bool CanSave()
        {
            // A comment of only spaces, such as "   ", passes this check but trims to empty, so
            // CanSave returns false.
            if (string.IsNullOrEmpty(Comment))
                return false;
            else
                return !string.IsNullOrEmpty(Comment.Trim());
        }
        private async void Save()
        {
            if (_functionality == InvoiceCommentFunctionality.Rollback)
            {
                if (_invoice != null)
                {
                    bool result = false;
                    // Rollback sends one voucher: the invoice's voucher number under the child
                    // company, with _coyId as the accounting company.
                    RollbackConsolidatedInvoicesRequest apiRequest = new RollbackConsolidatedInvoicesRequest
                    {
                        AccountingCompanyId = _coyId,
                        FinalInvoiceStatus = InvoiceStatus.Roll_Back,
                        InvoiceMemoMessage = Comment.Trim(),
                        VoucherNumbersList = new List<AccountsPayableInvoiceDet>() { new AccountsPayableInvoiceDet() { VoucherNo = _invoice.VoucherNumber, CoyId = _childCoyId } }
                    };
                    // Releases any earlier token before creating a new one, so this request gets
                    // its own cancellation token.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    // Paired with RemoveIsBusy in the finally block, so the busy state is cleared
                    // even when the call throws.
                    AddIsBusy();
                    try
                    {
                        // A cancellation is swallowed and leaves result false, so no success alert
                        // or messages follow.
                        result = await VMService.DataService.SSFinanceAPI.RollbackInvAvailableForPosting(apiRequest, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceRollbackMessage);
                        // Broadcasts on two message tokens so that listeners elsewhere can refresh
                        // their invoice counts and lists after a rollback.
                        Messenger.Default.Send<bool>(true, "NonPOInvoiceCount");
                        Messenger.Default.Send<bool>(true, "RollbackFromAp");
                    }
                }
            }
            else if (_functionality == InvoiceCommentFunctionality.PaymentOnHold || _functionality == InvoiceCommentFunctionality.Release)
            {
                bool result = false;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                // PaymentOnHold maps to Payment_On_Hold; otherwise the functionality is Release
                // and maps to Release.
                InvoiceStatus invoiceStatus = _functionality == InvoiceCommentFunctionality.PaymentOnHold ? InvoiceStatus.Payment_On_Hold : InvoiceStatus.Release;
                try
                {
                    // A null or empty list sends nothing, and result stays false.
                    if (_invoiceList != null && _invoiceList.Any()) {
                        // Each selected invoice keeps its own company id, voucher and order
                        // number, while _coyId is sent as the parent company.
                        result = await VMService.DataService.SSFinanceAPI.DeferReleasePayment(new DeferReleasePaymentRequest
                        {
                            ParentAccCompanyId = _coyId,
                            InvoiceList = _invoiceList.Select(x => new AccountsPayableInvoiceDet { CoyId = x.AccountingCompanyID, VoucherNo = x.VoucherNumber, OrderNo = x.Order}).ToList(),
                            FinalInvoiceStatus = invoiceStatus,
                            InvoiceMemoMessage = Comment.Trim()
                        }, token);
                    }


                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A failed or skipped request shows no message here.
                if (result && _functionality == InvoiceCommentFunctionality.PaymentOnHold)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.PaymentOnHoldSuccessfullMessage);
                }
                else if (result && _functionality == InvoiceCommentFunctionality.Release)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, Messages.InvoiceReleasePaymentSuccessfullMessage);
                }

            }
            // Runs for every functionality and outcome, including cancelled or failed requests.
            _invoiceSaveAction.Invoke();

            Close();
        }

        /// <summary>
        /// Drops the invoice and callback references before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_invoice != null)
            {
                _invoice = null;
            }

            _invoiceSaveAction = null;

            base.Cleanup();
        }

        #endregion

        
    }
}
