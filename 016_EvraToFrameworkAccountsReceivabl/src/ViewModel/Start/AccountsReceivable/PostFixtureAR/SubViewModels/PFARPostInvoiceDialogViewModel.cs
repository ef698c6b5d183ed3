/*
 * Dialog that posts one post-fixture receivable invoice on a chosen date. Refresh takes a
 * dictionary holding the invoice wrapper, a refresh callback and the company wrapper, and sets
 * PostDate to today, which enables Save. Save asks for confirmation. For a credit note,
 * ConfirmPostInvoice first checks with the service that the original invoice was posted.
 * ConfirmPositivePostInvoices then checks the date against a window based on the general ledger
 * cut-off and posts the invoice. On success it runs the callback, shows a notice, broadcasts a
 * PostInvoiceResponceMessage and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Message;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.SubViewModels
{
    public class PFARPostInvoiceDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Comes from the "SelectedItem" entry. Its Entity supplies the company id, voucher numbers
        /// and amount.
        /// </summary>
        private PFARInvDetailsWrapper _accountsReceivableViewModel;
        /// <summary>
        /// Comes from the "selectedvalues" entry. It supplies the general ledger cut-off and the
        /// date validation.
        /// </summary>
        private AccountingCompanyPreviewWrapperViewModel _accountingCompanyPreviewWrapperViewModel;
        private AccountReceivableAvailableForPostingWrapper _selectedInvoice;
        public AccountReceivableAvailableForPostingWrapper SelectedInvoice
        {
            get { return _selectedInvoice; }
            set { _selectedInvoice = value; }
        }
        private PFARPostInvRequest _pFARPostInvRequest;
        private DateTime? _postDate;
        /// <summary>
        /// Comes from the "RefreshOnChange" entry and is invoked only after a successful post.
        /// </summary>
        private Action _refreshOnChange;
        public DateTime? PostDate
        {
            get { return _postDate; }
            set
            {
                // Any assignment, including the default date set in Refresh, marks the dialog
                // dirty, which Save requires along with a date.
                AddIsDirty();
                // Set returns true only when the value actually changes, and only then is Save's
                // can-execute state raised.
                if (Set(ref _postDate, value, "PostDate"))
                {
                    RaiseCommandChanges();
                }
            }
        }
        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // Created lazily on first read; until then RaiseCommandChanges has no command to
            // notify.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(PostInvoice, CanPostInvoice)); }
        }
        private PFARSelectInvReq _pFARSelectInvRequest;

        public PFARPostInvoiceDialogViewModel() : base("Post Invoice", "Post Invoice", new ResourceIcon("AccountsReceivableGeometry"))
        {
        }
        /// <summary>
        /// The keys are case-sensitive. A missing key throws KeyNotFoundException and a wrongly
        /// typed value throws InvalidCastException. A parameter that is not a dictionary skips
        /// setup and leaves PostDate unset.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> items = parameter as Dictionary<string, object>;
                if (items != null)
                {
                    _accountsReceivableViewModel = (PFARInvDetailsWrapper)items["SelectedItem"];
                    _refreshOnChange = (Action)items["RefreshOnChange"];
                    _accountingCompanyPreviewWrapperViewModel = (AccountingCompanyPreviewWrapperViewModel)items["selectedvalues"];
                    // This drops the time of day, giving the same value as DateTime.Today.
                    PostDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                }
            }
            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {

            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public bool CanPostInvoice()
        {
            return base.IsDirty && PostDate.HasValue;
        }
        /// <summary>
        /// An invoice counts as a credit note when its amount is negative and it has an original
        /// voucher. This check runs before the confirmation answer is looked at; the answer itself
        /// is acted on in ConfirmPositivePostInvoices.
        /// </summary>
        private async void ConfirmPostInvoice(bool? postinvoice)
        {


            if (_accountsReceivableViewModel != null && _accountsReceivableViewModel.Entity.Amount < 0 && !String.IsNullOrEmpty(_accountsReceivableViewModel.Entity.OrigVoucher))
            {
                bool result = false;
                _pFARSelectInvRequest = new PFARSelectInvReq();
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                _pFARSelectInvRequest.CoyId = _accountsReceivableViewModel.Entity.AccountingCompanyID;
                _pFARSelectInvRequest.OrigDloyVoucher = _accountsReceivableViewModel.Entity.OrigVoucher;
                // A cancelled check leaves result false, which is handled the same way as an
                // original invoice that is not posted.
                try { result = await VMService.DataService.SSFinanceAPI.PFARPostInvChk(_pFARSelectInvRequest, token); }
                catch (OperationCanceledException e)
                { }
                finally { RemoveIsBusy(); }
                if (!result)
                {
                    DialogParameters param = new DialogParameters();
                    param.Content = string.Format("The invoice with voucher {0} could not be posted for the follwing reason:\nMatching invoice {1} for this Credit Note not posted.", _accountsReceivableViewModel.Entity.DloyVoucher, _pFARSelectInvRequest.OrigDloyVoucher);
                    param.OkButtonContent = "OK";
                    VMService.DialogService.Alert(param);
                    // The dialog closes without posting anything.
                    base.CloseAfterSave();
                }
                else
                {
                    ConfirmPositivePostInvoices(postinvoice);
                }
            }
            else
            {
                ConfirmPositivePostInvoices(postinvoice);
            }

        }
        public void PostInvoice()
        {
            // The confirmation dialog passes its bool? answer to ConfirmPostInvoice.
            VMService.DialogService.Confirm(EvraTo.Framework.AccountsReceivable.Model.Messages.InvoicePostingConfirmMessage, ConfirmPostInvoice);
        }
        public async void ConfirmPositivePostInvoices(bool? postinvoice)
        {
            // A null or false answer does nothing, since Convert.ToBoolean returns false for a
            // boxed null.
            if (Convert.ToBoolean(postinvoice))
            {

                // The earliest date is the day after the general ledger cut-off, or today when
                // there is none. For example, a cut-off on the 31st of a month makes the 1st of
                // the next month the earliest date. The upper limit passed on is today plus 18
                // months plus one day.
                DateTime poAllowedDate = DateTime.Today.Date.AddMonths(18);
                DateTime leastAgentADVSelectableDate = _accountingCompanyPreviewWrapperViewModel.GeneralLedgerCutOffDate.HasValue
                        ? _accountingCompanyPreviewWrapperViewModel.GeneralLedgerCutOffDate.Value.AddDays(1) : DateTime.Today;
                // PostDate has a value here, because Save is enabled only with a date.
                var date = this.PostDate.Value.Date;
                bool res = _accountingCompanyPreviewWrapperViewModel.CalculateValidations(date, leastAgentADVSelectableDate, poAllowedDate.AddDays(1));
                if (res)
                {
                    UpdateResponse<bool> result = new UpdateResponse<bool>();
                    _pFARPostInvRequest = new PFARPostInvRequest();
                    ReleaseCurrentCancelationToken();
                    System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                    AddIsBusy();
                    _pFARPostInvRequest.CoyId = _accountsReceivableViewModel.Entity.AccountingCompanyID;
                    _pFARPostInvRequest.Voucher = _accountsReceivableViewModel.Entity.VoucherNumber;
                    _pFARPostInvRequest.DateStateChange = date;
                    _pFARPostInvRequest.DatePost = date;
                    try
                    {
                        // If the call is cancelled, result keeps the empty response created above.
                        result = await VMService.DataService.AccountsServiceCoreAPI.PFARPostInvoice(_pFARPostInvRequest, token);

                    }
                    catch (OperationCanceledException e)
                    { }
                    finally { RemoveIsBusy(); }

                    if (result!=null && result.OperationSuccess)
                    {
                        if (_refreshOnChange != null)
                        {
                            _refreshOnChange();
                        }
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, EvraTo.Framework.AccountsReceivable.Model.Messages.PostInvoiceMessage);
                        // On this path res is true, so the message always carries IsSuccess =
                        // true.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new PostInvoiceResponceMessage() { IsSuccess = res });
                        base.CloseAfterSave();
                    }
                    else
                    {
                        // The dialog stays open, so the user can change the date and try again.
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to post invoice.");
                    }


                }
                else
                {
                    // The message shows the earliest date and today plus 18 months, without the
                    // extra day passed to the validation.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, string.Format(EvraTo.Framework.AccountsReceivable.Model.Messages.PostActionAllowanceLimitMessage,
                        leastAgentADVSelectableDate.ToString(
                                    EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable.Constants.ApplicationDateFormat), poAllowedDate.ToString(
                                    EvraTo.Framework.Common.ModuleNavigation.AccountsReceivable.Constants.ApplicationDateFormat), "Invoice(s)", "General Ledger CutOff"
                                        ));
                }
            }
        }
        /// <summary>
        /// Dropping _saveCommand means a later read of SaveCommand builds a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (this._pFARPostInvRequest != null)
            {
                this._pFARPostInvRequest = null;
            }
            if (this._saveCommand != null)
            {
                this._saveCommand = null;
            }
            if (this._selectedInvoice != null)
            {
                this._selectedInvoice = null;
            }
            if (this._accountingCompanyPreviewWrapperViewModel != null)
            {
                this._accountingCompanyPreviewWrapperViewModel = null;
            }
            base.Cleanup();
        }


    }
}
