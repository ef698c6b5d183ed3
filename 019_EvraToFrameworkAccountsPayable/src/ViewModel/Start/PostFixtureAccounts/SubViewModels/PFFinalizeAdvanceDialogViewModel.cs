/*
 * Drives the dialog that finalises an agent advance payment. Refresh takes a dictionary holding
 * the posting row and a callback, loads the advance's details from the accounts service, and seeds
 * a new FinaliseAdvanceRequest with its currencies, company and voucher. The amount setters form a
 * chain: setting BankAmount recomputes BankSettledAmount, which recomputes
 * ExchangeDifferenceAmount. Each of them writes its value into the request and raises change for
 * the matching company-currency figure. Saving validates the settled amount and the transaction
 * date, then loads the accounting company to check the date lies inside its open posting period.
 * It then sends the request, and on success calls back the opener and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PFFinalizeAdvanceDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        private AvailableForPostingWrapper _baseParameter;
        /// <summary>
        /// Callback supplied by the opener under the "RefreshOnChange" key; it is invoked only
        /// after a successful finalisation.
        /// </summary>
        private Action _refreshOnChange;        
        private AgentAdvanceDetails _agentAdvance;
        private bool _isEnabled = true;
        private decimal? _bankCharges;
        private decimal _bankAmount;
        private decimal? _bankSettledAmount;
        /// <summary>
        /// Created fresh by Refresh; the amount and date setters write into it, so it must exist
        /// before they run.
        /// </summary>
        private FinaliseAdvanceRequest _finaliseAdvanceRequest;
        /// <summary>
        /// Fetched at save time rather than at Refresh, so the period check uses the company's
        /// ledger cutoff as it stands when saving.
        /// </summary>
        private AccCompanyDetail _accountingCompany;
        private DateTime? _transactionDate;
        private decimal? _exchangeDifferenceAmount;
        #endregion Private Fields

        #region Constructors

        public PFFinalizeAdvanceDialogViewModel()
           : base("Payment Finalisation (Agent Advance)", "Payment Finalisation (Agent Advance)", new ResourceIcon("AccountsPayableGeometry"))
        {
            // In the designer no validation rules are registered.
            if (IsInDesignMode)
                return;
            AddValidationRules();
        }

        #endregion Constructors
        #region Public Properties

        public AvailableForPostingWrapper BaseParameter
        {
            get { return _baseParameter; }
            set { Set(() => BaseParameter, ref _baseParameter, value); }
        }

        public AgentAdvanceDetails AgentAdvance
        {
            get { return _agentAdvance; }
            set { Set(() => AgentAdvance, ref _agentAdvance, value); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        public decimal? BankCharges
        {
            // Reads back zero instead of null, so the formulas that cast BankCharges to decimal
            // treat a cleared charge as no charge.
            get { return _bankCharges.GetValueOrDefault();  }
            set
            {
                Set(() => BankCharges, ref _bankCharges, value);
                if (value.HasValue)
                {
                    FinaliseAdvanceRequest.BankCharges = value;
                    // Same difference formula as the BankSettledAmount setter; e.g. settled 2050,
                    // amount 2000, charges 20 gives 2050 - 2020 = 30.
                    ExchangeDifferenceAmount = ((decimal)BankSettledAmount) - (BankAmount + (decimal)BankCharges);
                }
                else
                {
                    FinaliseAdvanceRequest.BankCharges =  decimal.Zero;
                    // Clearing the charges stores zero in the request but blanks the difference
                    // until a settled amount is set again.
                    ExchangeDifferenceAmount = null;
                }
                RaisePropertyChanged(() => BankChargesInCoyCurency);
            }
        }
        public decimal BankAmount
        {
            get { return _bankAmount; }
            set
            {
                Set(() => BankAmount, ref _bankAmount, value);
                // The settled amount is reset to amount plus the request's charges, rounded to two
                // places; e.g. amount 2000 with charges 20 gives 2020, so the following difference
                // is zero.
                if (FinaliseAdvanceRequest.BankCharges.HasValue)
                    BankSettledAmount = decimal.Round((decimal)FinaliseAdvanceRequest.BankCharges + BankAmount, 2);
                else
                    BankSettledAmount = decimal.Round(BankAmount, 2);
            }
        }
        public decimal? BankSettledAmount
        {
            get { return _bankSettledAmount; }
            set
            {
                Set(() => BankSettledAmount, ref _bankSettledAmount, value);
                // The request always mirrors the settled amount, null included, while the
                // difference is only recomputed for a non-null value.
                FinaliseAdvanceRequest.BankSettledAmount = value;
                if (value.HasValue)
                    ExchangeDifferenceAmount = ((decimal)BankSettledAmount) - (BankAmount + (decimal)BankCharges);
                RaisePropertyChanged(() => BankSettledAmountInCoyCurrency);
            }
        }
        public decimal? BankChargesInCoyCurency
        {
            get 
            {
                if (AgentAdvance != null)
                {
                    // Converts bank currency to company currency by dividing by the bank rate and
                    // multiplying by the company rate; e.g. charges 10, bank rate 2, company rate
                    // 1.5 give 7.5.
                    var agentCurrencyRate = BankCharges / AgentAdvance.BankCurrencyRate.Value;
                    return agentCurrencyRate * AgentAdvance.CoyCurrencyRate.Value;
                }
                else
                    return decimal.Zero;
            }            
        }
        public decimal? BankSettledAmountInCoyCurrency
        {
            get 
            {
                if (AgentAdvance != null)
                {
                    var agentCurrencyRate = BankSettledAmount / AgentAdvance.BankCurrencyRate.Value;
                    return agentCurrencyRate * AgentAdvance.CoyCurrencyRate.Value;
                }
                else
                    return decimal.Zero;
            }            
        }
        public FinaliseAdvanceRequest FinaliseAdvanceRequest
        {
            get { return _finaliseAdvanceRequest; }
            set { Set(() => FinaliseAdvanceRequest, ref _finaliseAdvanceRequest, value); }
        }
        public DateTime? TransactionDate
        {
            get { return _transactionDate; }
            set
            {
                // The dirty mark comes before the change check, so assigning the same date still
                // flags the dialog.
                AddIsDirty();
                // Set returns true only when the value actually changed, so the copies, command
                // refresh and validation run only then.
                if (Set(ref _transactionDate, value))
                {
                    if (AgentAdvance != null)
                    {
                        AgentAdvance.TransactionDate = value;
                    }
                    if (FinaliseAdvanceRequest != null && value.HasValue)
                    {
                        // A cleared date leaves the request's FinalizeDate as it was.
                        FinaliseAdvanceRequest.FinalizeDate = value.Value;
                    }
                    RaiseCommandChanges();
                    Validate();
                }
            }
        }
        public decimal? ExchangeDifferenceAmount
        {
            get { return _exchangeDifferenceAmount; }
            set
            {
                Set(() => ExchangeDifferenceAmount, ref _exchangeDifferenceAmount, value);
                FinaliseAdvanceRequest.ExchangeDifferenceAmount = value;
                RaisePropertyChanged(() => ExchangeDifferenceCoyCurrency);
            }
        }
        public decimal? ExchangeDifferenceCoyCurrency 
        {
            get 
            {
                if (FinaliseAdvanceRequest != null )
                {
                    // Same conversion as the other company-currency figures; the guard checks only
                    // the request, while AgentAdvance and its rates are read directly.
                    var agentCurrencyRate = ExchangeDifferenceAmount / AgentAdvance.BankCurrencyRate.Value;
                    return agentCurrencyRate * AgentAdvance.CoyCurrencyRate.Value;
                }
                else
                    return decimal.Zero;
            } 
        }
        #endregion Public Properties
        RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            get
            {
                // Built on first access and reused until Cleanup clears the field.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #region Public Methods
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A parameter that is not a dictionary skips loading but still reaches the date
                // push and base.Refresh below.
                var items = parameter as Dictionary<string, object>;
                if (items != null)
                {
                    BaseParameter = (AvailableForPostingWrapper)items["Parameter"];
                    _refreshOnChange = (Action)items["RefreshOnChange"];
                    // Assigned to the field, so no change notification is raised; it has to exist
                    // before BankAmount is set below, because that setter chain writes into it.
                    _finaliseAdvanceRequest = new FinaliseAdvanceRequest();
                    // Release all Current Long Running Tasks, If still running.
                    ReleaseCurrentCancelationToken();
                    // Get an Instance of New Long Running Task Cancelation Token
                    var token = CreateCurrentCancelationToken();
                    // Busy Indicator.
                    AddIsBusy();
                    // Check for IsDirty
                    AddIsDirty();
                    try
                    {
                        AgentAdvance = await VMService.DataService.AccountsServiceCoreAPI.GetPFAgentAdvDetailsForFinalization(BaseParameter.Entity.AccountingCompanyID, BaseParameter.Entity.VoucherNumber, BaseParameter.Entity.ACC_ID, token);
                        FinaliseAdvanceRequest.CoyCurrency = AgentAdvance.CoyCurr;
                        FinaliseAdvanceRequest.BankCurrency = AgentAdvance.BankCurrency;
                        FinaliseAdvanceRequest.CoyId = AgentAdvance.AccountingCompanyId;
                        FinaliseAdvanceRequest.Voucher = AgentAdvance.VoucherNo;
                        // Converts the original amount from agent currency to bank currency; e.g.
                        // 1000 at agent rate 2 and bank rate 4 gives 1000 / 2 * 4 = 2000.00.
                        BankAmount = decimal.Round((decimal)AgentAdvance.OriginalAmount.Value / AgentAdvance.AgentCurrencyRate.Value * AgentAdvance.BankCurrencyRate.Value, 2);
                        
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // Runs whether the load finished or was cancelled.
                    IsEnabled = false;
                }
            }            
            // Pushes the loaded date through the setter so the request's FinalizeDate and the
            // validation state follow it. The date is only taken when an advance has loaded.
            if (AgentAdvance != null)
                TransactionDate = AgentAdvance.TransactionDate;            
            base.Refresh(parameter);
        }

        #endregion Public Methods
        #region Command Handlers
        private bool CanSave()
        {
            // The command is always enabled; Save does the validation instead.
            return true;
        }

        private async void Save()
        {
            if (Validate())
            {
               await FinaliseAdvance();
            }
        }

        #endregion Command Handlers
        #region Private Methods
        private async Task FinaliseAdvance()
        {
            // Starts as an empty response, so a cancelled post still reaches the result check
            // below with this object.
            var result = new UpdateResponse<bool>();
            // Release all Current Long Running Tasks, If still running.
            ReleaseCurrentCancelationToken();
            // Get an Instance of New Long Running Task Cancelation Token
            var token = CreateCurrentCancelationToken();
            // Missing charges are sent as zero, not null.
            if (!_finaliseAdvanceRequest.BankCharges.HasValue) { _finaliseAdvanceRequest.BankCharges = decimal.Zero; }
            try
            {
                _accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(BaseParameter.Entity.AccountingCompanyID, token);
            }
            catch (OperationCanceledException)
            {
                // A cancelled company lookup abandons the save without any message.
                return;
            }
            if ( Validate() )
            {
                if (AgentAdvance.TransactionDate.HasValue)
                {
                    // The accepted window runs from the day after the ledger cutoff up to 18
                    // months after the current moment.
                    var upperOpenPeriodDate = DateTime.Now.AddMonths(18);
                    if (_accountingCompany == null || !_accountingCompany.CoyGeneralLedgerCutoffDate.HasValue)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Critical, "The open posting period of the selected accounting company is not available.");
                        return;
                    }
                    // The first open day is the day after the cutoff; a date equal to the cutoff
                    // day itself is rejected.
                    var lowerOpenPeriodDate = _accountingCompany.CoyGeneralLedgerCutoffDate.Value.Date.AddDays(1);
                    if (AgentAdvance.TransactionDate.HasValue)
                    {
                        if (AgentAdvance.TransactionDate.Value < lowerOpenPeriodDate)
                        {
                            // The same message is shown for both bounds and states the whole
                            // accepted range.
                            VMService.DialogService.AlertOnUI(MessageType.Critical, string.Format(Messages.PaymentDateLimitMessage, lowerOpenPeriodDate.ToShortDateString(), upperOpenPeriodDate.ToShortDateString()));
                            return;
                        }
                        else if (AgentAdvance.TransactionDate.Value > upperOpenPeriodDate)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Critical, string.Format(Messages.PaymentDateLimitMessage, lowerOpenPeriodDate.ToShortDateString(), upperOpenPeriodDate.ToShortDateString()));
                            return;
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert(Messages.PostDateMissingValidationMessage);
                        return;
                    }
                }
            }

            // Posting is reached when every check above either passed or did not apply; each
            // failed check has already returned.
            if (FinaliseAdvanceRequest != null)
            {
                AddIsBusy();
                try
                {
                    // Uses the token created at the start of this method, so a later Refresh or
                    // save releasing it can cancel this post.
                    result = await VMService.DataService.AccountsServiceCoreAPI.PFFinalizeAgentAdv(_finaliseAdvanceRequest, token);                        
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.OperationSuccess)
                {
                    // The opener's callback runs before the information message and the close.
                    _refreshOnChange.Invoke();
                    VMService.DialogService.AlertOnUI(MessageType.Information, Messages.AdvanceFinaliseMessage); 
                    CloseAfterSave();
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Critical, Messages.AdvanceFinaliseFailMessage);
            }
        }

        #region Add Validation Rules
        private void AddValidationRules()
        {
            // Both rules are checked by Validate, which Save calls before FinaliseAdvance and
            // which the TransactionDate setter calls on every change.
            AddPropertyValidation(() => BankSettledAmount,
               () =>
               {
                   if (BankSettledAmount == null)
                   {
                       return Messages.SettledAmountCannotBlankMessage;
                   }


                   return null;
               });
            AddPropertyValidation(() => TransactionDate,
                () =>
                {
                    if (TransactionDate == null)
                    {
                        return Messages.TransactionDateMandatory;
                    }
                    return null;
                });
        }
        #endregion Add Validation Rules
        #endregion Private Methods

        public override void Cleanup()
    {
            // After this, SaveCommand builds a new command on next access; BaseParameter and
            // FinaliseAdvanceRequest stay null until the next Refresh.
            _finaliseAdvanceRequest = null;
            _saveCommand = null;
            _baseParameter = null;
            base.Cleanup();
        }
    }
}
