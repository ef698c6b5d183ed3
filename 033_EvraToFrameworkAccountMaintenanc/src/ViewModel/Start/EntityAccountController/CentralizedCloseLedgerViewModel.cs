/*
 * Files a centralized close-ledger request for one ledger type and a month-end date. Refresh takes
 * the ledger type and a callback from a dictionary parameter, and the date setter moves any chosen
 * day to the last day of its month. UpdateCommand validates that a date is set and calls the
 * accounts service with a new cancellation token. When a request id comes back, it shows a success
 * alert, passes the id to the callback and closes the dialog.
 */
using System;
using System.Collections.Generic;

using GalaSoft.MvvmLight.Command;

using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountController
{
    public class CentralizedCloseLedgerViewModel : BaseNavigationViewModel
    {
        private Action<string> action;
        private LedgerType _ledgerType;
        private DateTime? _periodEndDate;
        private RelayCommand _updateCommand;
        public DateTime? PeriodEndDate
        {
            get { return _periodEndDate; }
            set
            {
                Set(() => PeriodEndDate, ref _periodEndDate, value);
                if (value.HasValue)
                {
                    // A day that is not the month's last day re-enters this setter with that last
                    // day. Day 10 of a 30-day month is stored first as day 10 and then as day 30,
                    // and the second pass stops because its day already matches.
                    if (value.Value.Day != System.DateTime.DaysInMonth(value.Value.Year, value.Value.Month))
                    {
                        PeriodEndDate = new DateTime(value.Value.Year, value.Value.Month, System.DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                    }
                }
            }
        }
        /// <summary>
        /// This is the first day of the month before the current one, so together with
        /// AllowedDateRangeEnd the range covers two calendar months: the previous one and the
        /// current one.
        /// </summary>
        public DateTime AllowedDateRangeStart
        {
            get { return new DateTime(DateTime.Now.AddMonths(-1).Year, DateTime.Now.AddMonths(-1).Month, 1); }
        }

        public DateTime AllowedDateRangeEnd
        {
            get { return new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)); }
        }

        public RelayCommand UpdateCommand
        {
            get
            {
                return this._updateCommand ?? (this._updateCommand = new RelayCommand(CloseCentralizedLedger));
            }
        }
        public CentralizedCloseLedgerViewModel() : base("Centralized Close", "Centralized Close Ledger") { }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a dictionary with a LedgerType under "LedgerType" and an
                // Action<string> under "Action". A null parameter leaves both fields as they were.
                var param = parameter as Dictionary<string, object>;

                _ledgerType = (LedgerType)param["LedgerType"];
                action = (Action<string>)param["Action"];
                Title = "Centralized Close " + EnumsHelper.GetDescription<LedgerType>(_ledgerType);
            }
            base.Refresh(parameter);
        }

        protected override void Initialise()
        {
            AddValidations();
            base.Initialise();
        }

        private void AddValidations()
        {
            base.AddPropertyValidation(() => PeriodEndDate, () => !PeriodEndDate.HasValue ? "Period end date is mandatory." : string.Empty);
        }

        private async void CloseCentralizedLedger()
        {
            if (this.Validate())
            {
                // The earlier token is released before a new one is made for this request. A
                // cancelled call leaves the id null, so the failure alert below is shown.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                string _requestId = null;
                try
                {
                    _requestId = await VMService.DataService.AccountsServiceCoreAPI.CreateCentralizedCloseLedgerRequest(PeriodEndDate.Value, _ledgerType, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_requestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Centralized close ledger request is generated.");
                    
                    if (action != null)
                    {
                        action.Invoke(_requestId);
                    }

                    Close();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failed, "The request could not be completed. Please try again.");
                }
            }
        }

        public override void Cleanup()
        {
            _updateCommand = null;
            base.Cleanup();
        }
    }
}
