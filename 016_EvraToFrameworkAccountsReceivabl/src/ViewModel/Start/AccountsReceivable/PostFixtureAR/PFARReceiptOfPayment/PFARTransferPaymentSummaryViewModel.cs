/*
 * Lets the user pick one payment from a list and transfer the payment on a source voucher to it.
 * RefreshAsync stores the company id and source voucher, then reloads the list. Each selection
 * change in the list re-evaluates whether the transfer command can run. The transfer builds a
 * request from the stored values and the selected entry, calls the finance API with a cancellation
 * token, and on success broadcasts a message and shows an alert. Cancel and transfer both collapse
 * the view, clear the navigation dirty flag and call Cleanup, which detaches and drops the list.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Message;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARReceiptOfPayment
{
    public class PFARTransferPaymentSummaryViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by RefreshAsync and null until it runs; the transfer request reads both.
        /// </summary>
        private string _coyId;
        private string _voucherFrom;
        private PFARTransferPaymentCollectionViewModel _paymentsList;
        private bool _isExpanded;
        private RelayCommand _cancelCommand;
        private RelayCommand _TransferPaymentsCommand;

        public PFARTransferPaymentSummaryViewModel(INavigationContext navigationContext, BaseIconViewModel icon)
            : base("Transfer Payments", "Transfer Payments", navigationContext, icon)
        {
            _paymentsList = new PFARTransferPaymentCollectionViewModel(navigationContext);
            // This handler is removed again in Cleanup.
            _paymentsList.OnItemSelected += OnSelectedItemChanged;
        }

        #region Properties

        public PFARTransferPaymentCollectionViewModel PaymentsList
        {
            get { return _paymentsList; }
            set { Set(() => PaymentsList, ref _paymentsList, value); }
        }

        public bool IsExpanded
        {
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }

        #endregion

        #region Commands

        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }

        public RelayCommand TransferPaymentsCommand
        {
            // CanTransferPayments is only re-queried when RaiseCommandChanges runs, which the
            // list's selection event triggers.
            get { return _TransferPaymentsCommand ?? (_TransferPaymentsCommand = new RelayCommand(TransferPayments, CanTransferPayments)); }
        }
        #endregion

        public override void RaiseCommandChanges()
        {
            if (TransferPaymentsCommand != null)
            {
                TransferPaymentsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        protected void Cancel()
        {
            IsExpanded = false;
            // Cleanup nulls the list, so PaymentsList becomes null and the transfer command can no
            // longer execute.
            Cleanup();
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        protected async void TransferPayments()
        {
            IsExpanded = false;
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                NavigationContext.ClearIsDirty();
            }

            // Cleanup must run after the await: the request reads PaymentsList.SelectedItem, and
            // running Cleanup first would null the list and make the transfer do nothing.
            await TransferPaymentsAsync();
            Cleanup();
        }

        private bool CanTransferPayments()
        {
            return PaymentsList != null && PaymentsList.SelectedItem != null;
        }

        private async Task TransferPaymentsAsync()
        {
            // The checks are repeated here, including Entity, which CanTransferPayments does not
            // check; if any is null, nothing is sent and no busy state is set.
            if (PaymentsList != null && PaymentsList.SelectedItem != null && PaymentsList.SelectedItem.Entity != null)
            {
                AddIsBusy();
                try
                {
                    var request = new PFARTransferBetweenInvoicesRequest
                    {
                        CoyId = _coyId,
                        GLTOrderDLoyVoucherFrom = _voucherFrom,
                        GLTOrderDLoyVoucherTo = PaymentsList.SelectedItem.Entity.DloyVoucherNumber,
                        InhVoyageCode = PaymentsList.SelectedItem.Entity.Voyage
                    };

                    // The previous token is released before a new one is made for this call. A
                    // cancellation surfaces as OperationCanceledException, which the catch below
                    // ignores without any alert.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();  //for cancel
                    var data = await VMService.DataService.SSFinanceAPI.PFARPaymentTransfer(request, token);
                    // A null result or one with OperationSuccess false sends no message and shows
                    // no alert.
                    if (data != null && data.OperationSuccess)
                    {
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new TransferPaymentResponseMessage { IsSuccess = data.OperationSuccess });
                        VMService.DialogService.AlertOnUI(MessageType.Success,"Transfer payment successfully.");
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Balances AddIsBusy whether the call succeeds, fails or is cancelled.
                    RemoveIsBusy();
                }
            }
        }

        public async void RefreshAsync(string coyId, string InhVoyCode, string InhAgentAccount, string voucherFrom)
        {
            _coyId = coyId;
            _voucherFrom = voucherFrom;
            if (_paymentsList != null)
            {
                // Update runs before RefreshAsync so that the reload uses the new company, voyage,
                // agent account and voucher values.
                _paymentsList.Update(coyId, InhVoyCode, InhAgentAccount,_voucherFrom);
                await _paymentsList.RefreshAsync();
            }
        }

        public override void Cleanup()
        {
            if (_paymentsList != null)
            {
                // Unsubscribing before dropping the reference stops the old list from still
                // calling back into this view model.
                _paymentsList.OnItemSelected -= OnSelectedItemChanged;
                _paymentsList = null;
            }
            base.Cleanup();
        }
    }
}
