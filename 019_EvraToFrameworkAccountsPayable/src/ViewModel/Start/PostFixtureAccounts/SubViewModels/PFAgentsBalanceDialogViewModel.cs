/*
 * Dialog that asks for a posting date for an agent balance and returns it through a callback.
 * Refresh reads the entity wrapper and callback from a parameter dictionary, registers the date
 * rule and defaults the date to the entity's recorded date. OK loads the entity's accounting
 * company and accepts the date only inside an open window: from the day after the company's ledger
 * cutoff to 18 months from now. An accepted date is passed to the callback before the dialog
 * closes. Refresh must have set BaseParameter before OK is used.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PFAgentsBalanceDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private DateTime? _postingDate;
        private Action<DateTime> _postingDateAction;
        private RelayCommand _okCommand;
        private AvailableForPostingWrapper _baseParameter;
        private AccCompanyDetail _accountingCompany;
        #endregion

        #region Properties

        public DateTime? PostingDate
        {
            get => _postingDate;
            set => Set(() => PostingDate, ref _postingDate, value);
        }
        #endregion

        #region ctor

        public PFAgentsBalanceDialogViewModel() : base("Posting Date For Agent Balance", "Posting Date For Agent Balance", (BaseIconViewModel)null)
        {
        }
        #endregion

        #region Commands        
        public RelayCommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(TransferAgentBalance));
        #endregion

        #region Properties

        public AvailableForPostingWrapper BaseParameter
        {
            get => _baseParameter;
            set => Set(() => BaseParameter, ref _baseParameter, value);
        }

        #endregion

        #region Methods
        /// <summary>
        /// Expects a Dictionary with "ParameterObject" holding an AvailableForPostingWrapper and
        /// "PostingDateAction"; an absent key throws, and a non-dictionary or null parameter keeps
        /// the previous BaseParameter, which must then already be set.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                if (parameter is Dictionary<string, object> ps)
                {
                    BaseParameter = (AvailableForPostingWrapper)ps["ParameterObject"];
                    _postingDateAction = ps["PostingDateAction"] as Action<DateTime>;
                }
            }
            CreateValidationRules();
            // Requires Entity.RecordedDate to have a value; reading Value on an empty nullable
            // throws InvalidOperationException.
            PostingDate = BaseParameter.Entity.RecordedDate.Value;
        }
        private void CreateValidationRules()
        {
            // The rule returns an empty string when a date is present and the message text
            // otherwise.
            AddPropertyValidation(() => PostingDate, () =>
            {
                string ret = string.Empty;
                if (!PostingDate.HasValue)
                    ret = "Posting Date Missing.";

                return ret;
            });
        }

        public async void TransferAgentBalance()
        {
            // Cancels any earlier lookup still running and starts a fresh token, so a repeated OK
            // click supersedes the earlier one; a cancelled lookup ends the method silently.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                _accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(BaseParameter.Entity.AccountingCompanyID, token);
            }
            catch (OperationCanceledException)
            {
                return;
            }

            // If validation fails here, the window checks are skipped and the Validate call below
            // also fails, so nothing further happens.
            if (Validate() && PostingDate.HasValue)
            {
                DateTime now = DateTime.Now;
                // The upper bound keeps the current time of day, so it falls exactly 18 months
                // after the current moment.
                DateTime upperOpenPeriodDate = now.AddMonths(18);
                if (_accountingCompany == null || !_accountingCompany.CoyGeneralLedgerCutoffDate.HasValue)
                {
                    VMService.DialogService.Alert("The open posting period of the selected accounting company is not available.");
                    return;
                }
                // With a cutoff at 23:00 on the last day of a month, Date drops the time and
                // AddDays gives midnight on the 1st of the next month; a posting date at that
                // midnight passes because the check below is strictly less than.
                DateTime lowerOpenPeriodDate = _accountingCompany.CoyGeneralLedgerCutoffDate.Value.Date.AddDays(1);
                if (PostingDate.HasValue)
                {
                    if (PostingDate.Value < lowerOpenPeriodDate)
                    {
                        VMService.DialogService.Alert(string.Format(Messages.PostingDateLimitMessage, lowerOpenPeriodDate.ToShortDateString(), upperOpenPeriodDate.ToShortDateString()));
                        return;
                    }
                    if (PostingDate.Value > upperOpenPeriodDate)
                    {
                        VMService.DialogService.Alert(string.Format(Messages.PostingDateLimitMessage, lowerOpenPeriodDate.ToShortDateString(), upperOpenPeriodDate.ToShortDateString()));
                        return;
                    }
                }
                else
                {
                    VMService.DialogService.Alert(Messages.TransactionDateMandatory);
                    return;
                }
            }
            // Reached only when no alert returned earlier; the callback receives the date before
            // CloseAfterSave runs.
            if (Validate())
            {
                if (_postingDateAction != null && PostingDate.HasValue)
                    _postingDateAction(PostingDate.Value);

                CloseAfterSave();
            }
        }

        public override void Cleanup()
        {
            // Dropping the cached command makes OkCommand build a new RelayCommand if it is read
            // again after cleanup.
            _okCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
