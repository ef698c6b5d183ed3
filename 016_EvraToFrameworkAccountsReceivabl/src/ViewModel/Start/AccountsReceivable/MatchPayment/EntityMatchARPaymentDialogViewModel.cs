/*
 * Runs the match-payment dialog for receivables. Refresh reads the company id, voucher numbers,
 * parent id and an optional cutoff date from a dictionary. It then either builds a request dated
 * today or closes when the id is blank or there are no vouchers. Changes on the request
 * re-evaluate the save command. SaveCommand validates and saves the request, guarded against
 * re-entry. A successful save broadcasts the company id with the parent id as the messenger token
 * and closes the dialog; Cleanup unhooks the request before cleaning it up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Events;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.MatchPayment
{
    public class EntityMatchARPaymentDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Used as the Messenger token, so the company id goes to recipients registered under this
        /// id.
        /// </summary>
        private string _parentId;
        private MatchEntityARDetailViewModel _request;
        #region Public Properties

        public MatchEntityARDetailViewModel Request
        {
            get { return _request; }
            set { Set(() => Request, ref _request, value); }
        }

        #endregion

        #region Constructors
        
        public EntityMatchARPaymentDialogViewModel()
            : base("Match Payment", "Match Payment")
        {

        }

        #endregion

        #region Overrides

        protected override void Refresh(object parameter)
        {
            // A non-dictionary parameter, including null, does nothing: the dialog neither builds
            // a request nor closes.
            var parameters = parameter as Dictionary<string, object>;

            if (parameters != null)
            {
                string accounttingCompanyId = null;
                List<string> voucherNumbers = null;

                DateTime? cutOffDate = null;
                if (parameters.ContainsKey(nameof(MatchEntityARDetail.AccountingCompanyId)))
                {
                    // Convert.ToString turns a null value into an empty string, which then fails
                    // the blank check below.
                    accounttingCompanyId = Convert.ToString(parameters[nameof(MatchEntityARDetail.AccountingCompanyId)]);
                }
                if (parameters.ContainsKey("VoucherNumber"))
                {
                    // The as cast yields null for any other collection type, such as an array, and
                    // that leads to Close.
                    voucherNumbers = parameters["VoucherNumber"] as List<string>;
                }
                if (parameters.ContainsKey("ParentId"))
                {
                    _parentId = Convert.ToString(parameters["ParentId"]);
                }

                if (parameters.ContainsKey("GeneralLedgerCutoffDate"))
                {
                    // A null value becomes DateTime.MinValue rather than a null cutoff, and a
                    // non-date string throws.
                    cutOffDate = Convert.ToDateTime(parameters["GeneralLedgerCutoffDate"]);
                }
                if (!string.IsNullOrWhiteSpace(accounttingCompanyId)
                    && voucherNumbers != null && voucherNumbers.Any())
                {
                    Request = new MatchEntityARDetailViewModel(new MatchEntityARDetail()
                    {
                        AccountingCompanyId = accounttingCompanyId,
                        VoucherNumbers = voucherNumbers,
                        // set default date to today
                        PaymentDate = DateTime.Now.Date
                    }, NavigationContext, cutOffDate, false);
                    // These handlers are removed in Cleanup.
                    Request.PropertyChanged += Request_PropertyChanged;
                    Request.SaveExecuted += Request_SaveExecuted;
                }
                else
                {
                    Close();
                }

            }
        }

        /// <summary>
        /// Closing is blocked only when both the dialog and the request are busy. For example,
        /// during Save the dialog is busy; if the request is also busy, the result is false.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy || (Request == null || !Request.IsBusy);
        }

        public override void RaiseCommandChanges()
        {
            // The command is built lazily, so there is nothing to notify until SaveCommand has
            // been read.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Commands

        /// <summary>
        /// Set for the whole length of Save so a second click while the save is awaited returns at
        /// once.
        /// </summary>
        private bool _isExcecuting;
        
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // The async lambda lets RelayCommand run Save without blocking, so the re-entry guard
            // in Save is what stops overlapping saves.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(async () => await Save())); }
        }
        #endregion

        #region Tasks

        private async Task Save()
        {
            if (_isExcecuting)
            {
                return;
            }
            AddIsBusy();
            try
            {
                _isExcecuting = true;
                // If validation fails, nothing is saved and the dialog stays open for correction.
                if (Request != null && Request.Validate())
                {
                    await Request.Save();
                }
            }
            finally
            {
                // Reset in finally so a throwing save does not lock out later attempts.
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }
        #endregion

        #region Private Methods
        private void Request_SaveExecuted(object sender, Common.Events.EventArgs<bool> eventArgs)
        {
            // Only a true result closes the dialog; null arguments or false keep it open.
            if (eventArgs != null && eventArgs.Data)
            {
                // The company id is sent before closing, while Request is still available.
                Messenger.Default.Send(Request.AccountingCompanyId, _parentId);
                CloseAfterSave();
            }
        }
        private void Request_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (_request != null)
            {
                // Handlers are detached before the request is cleaned up, so late events no longer
                // reach this dialog.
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
