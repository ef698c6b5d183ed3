/*
 * Runs a dialog that matches AR payment vouchers for one accounting company. Refresh reads the
 * navigation dictionary, builds a MatchEntityARDetailViewModel with today's date as the payment
 * date, and listens to it. SaveCommand validates and saves that request, and a successful save is
 * announced through the MVVM Light messenger before the dialog closes. The dialog holds no match
 * data itself: Request carries the entity, and its PropertyChanged and SaveExecuted events drive
 * command refresh and closing. Cleanup detaches those handlers before releasing the request.
 */
namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountReceivableConsolidated.MatchPayment
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    public class MatchARPaymentConsolidatedDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Messenger token for the broadcast after a successful save, taken from the ParentId entry
        /// in Refresh; only recipients registered under the same token receive it.
        /// </summary>
        private string _parentId;
        private MatchEntityARDetailViewModel _request;

        private RelayCommand _saveCommand;

        public MatchEntityARDetailViewModel Request { get => _request; set => Set(() => Request, ref _request, value); }

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));

        #region Constructors

        public MatchARPaymentConsolidatedDialogViewModel()
            : base("Match Payment", "Match Payment")
        { }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A parameter that is not a string-to-object dictionary is ignored, which leaves the
            // dialog open with no Request.
            if (parameter is Dictionary<string, object> data)
            {
                string accountingCompanyId = null;

                List<string> voucherNumber = null;

                DateTime? generalLedgerCutoffDate = new DateTime?();

                if (data.ContainsKey("AccountingCompanyId"))
                {
                    accountingCompanyId = Convert.ToString(data["AccountingCompanyId"]);
                }

                if (data.ContainsKey("VoucherNumber"))
                {
                    // The as-cast yields null when the entry is not a List<string>, for example an
                    // array, and that sends the dialog to Close below.
                    voucherNumber = data["VoucherNumber"] as List<string>;
                }

                if (data.ContainsKey("ParentId"))
                {
                    _parentId = Convert.ToString(data["ParentId"]);
                }

                if (data.ContainsKey("GeneralLedgerCutoffDate"))
                {
                    generalLedgerCutoffDate = Convert.ToDateTime(data["GeneralLedgerCutoffDate"]);
                }

                // Both a non-blank company id and at least one voucher are required; otherwise the
                // dialog closes at once.
                if (!string.IsNullOrWhiteSpace(accountingCompanyId) && voucherNumber != null && voucherNumber.Any())
                {
                    Request = new MatchEntityARDetailViewModel(new MatchEntityARDetail()
                    {
                        AccountingCompanyId = accountingCompanyId,
                        VoucherNumbers = voucherNumber,
                        PaymentDate = DateTime.Now.Date,
                    }, NavigationContext, generalLedgerCutoffDate, true);

                    // Cleanup removes these subscriptions; the property hook re-evaluates
                    // SaveCommand whenever a request field changes.
                    Request.PropertyChanged += Request_PropertyChanged;
                    Request.SaveExecuted += Request_SaveExecuted;
                }
                else
                {
                    Close();
                }
            }
        }

        public override bool CanClose()
        {
            // Closing is blocked only when the dialog and its Request are both busy; a null
            // Request always allows closing.
            return !IsBusy || Request == null || !Request.IsBusy;
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        private void Save()
        {
            if (Request != null && Request.Validate())
            {
                // The save is not awaited; its outcome comes back through SaveExecuted and is
                // handled in Request_SaveExecuted.
                _ = Request.Save();
            }
        }

        private void Request_SaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Only a true result broadcasts and closes; a false or missing result leaves the
            // dialog open for another attempt.
            if (eventArgs != null && eventArgs.Data)
            {
                // Sends the company id as the message with _parentId as the messenger token.
                Messenger.Default.Send(Request.AccountingCompanyId, _parentId);

                CloseAfterSave();
            }
        }

        private void Request_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_request != null)
            {
                _request.PropertyChanged -= Request_PropertyChanged;
                _request.SaveExecuted -= Request_SaveExecuted;
                _request.Cleanup();
                _request = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
