/*
 * Lets the user confirm an amount and currency for a checklist item, either a salary account or a
 * payment card. RefreshAsync must run first: it reads the item and a completion callback from a
 * dictionary, seeds Amount and Currency, chooses salary or card wording from the item's subtype
 * and loads the currency list. SaveCommand writes the edited values back into that same item and
 * sends it to the crewing data service. On success it alerts, closes and calls the callback; on a
 * false result it shows an error alert. Cleanup drops the held references.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.Helper.Crew;
    using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
    using EvraTo.Framework.Common.ViewModel;

    public class MobilisationCheckConfirmationTabViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Supplied by the caller under "OnRefreshComplete" and called only after a successful
        /// confirmation.
        /// </summary>
        private Action _refreshAfterSave = null;
        /// <summary>
        /// The caller's own object; saving changes its Amount and Currency before the service call,
        /// so the caller sees them even if the confirmation fails.
        /// </summary>
        private ApproveChecklistItemDetail _checkListItemDetail = null;

        private decimal? _amount = null;
        public decimal? Amount
        {
            get { return _amount; }
            // Every assignment marks the view dirty, including the seeding in RefreshAsync.
            set { Set(() => Amount, ref _amount, value); AddIsDirty(); }
        }

        private string _currency = null;
        public string Currency
        {
            get { return _currency; }
            set { Set(() => Currency, ref _currency, value); AddIsDirty(); }
        }

        private List<Lookup> _currencyList = null;
        public List<Lookup> CurrencyList
        {
            get { return _currencyList; }
            set { Set(() => CurrencyList, ref _currencyList, value); }
        }

        private string _confirmationMessage;
        public string ConfirmationMessage
        {
            get { return _confirmationMessage; }
            set { Set(() => ConfirmationMessage, ref _confirmationMessage, value); }
        }

        /// <summary>
        /// Set in RefreshAsync; it picks the title, message and alert texts between salary account
        /// and payment card.
        /// </summary>
        private bool _isSalaryAccountType = false;

        private RelayCommand _saveCommand = null;
        public RelayCommand SaveCommand
        {
            // Created on first access and created again if Cleanup has cleared it.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save)); }
        }

        public MobilisationCheckConfirmationTabViewModel() : base("Confirm Amount", "Confirm Amount", null) { }

        public override async Task RefreshAsync(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            // A null or non-dictionary parameter leaves every value as it was.
            if (param == null) return;

            // A missing key or a value of another type yields null.
            _checkListItemDetail = param.ContainsKey("CheckList") ? param["CheckList"] as ApproveChecklistItemDetail : null;
            _refreshAfterSave = param.ContainsKey("OnRefreshComplete") ? param["OnRefreshComplete"] as System.Action : null;

            if (_checkListItemDetail != null)
            {
                Amount = _checkListItemDetail.Amount;
                // An item without a currency falls back to the cached USD key.
                Currency = _checkListItemDetail.Currency ?? CurrencyConstants.USD.GetCachedKey();
                // True only when the subtype equals the cached SALARY_ACCOUNT key; without an item
                // the flag keeps its earlier value.
                _isSalaryAccountType = _checkListItemDetail.SubTypeId == SubTypeCode.SALARY_ACCOUNT.GetCachedKey();
            }

            CurrencyList = await CurrencyLookupCacheHelper.GetCurrencyListAsync(this.GetCurrentCancellationToken());

            this.AddIsBusy();
            if (_isSalaryAccountType)
            {
                ConfirmationMessage = $"You are confirming {"salary account"}.";
                this.Title = "Confirm Salary Account";
            }
            else
            {
                ConfirmationMessage = $"You are confirming {"payment card"}.";
                this.Title = "Confirm Payment Card";
            }
            this.RemoveIsBusy();
        }

        /// <summary>
        /// Bridges the command's synchronous Action to the asynchronous save.
        /// </summary>
        private async void Save()
        {
            await SaveAsync();
        }

        private async Task SaveAsync()
        {
            await ApproveAmountForBankingDetailsAsync();
        }

        private async Task ApproveAmountForBankingDetailsAsync()
        {
            // Without an item, a snapshot id and a subtype id, saving does nothing and shows no
            // alert.
            if (_checkListItemDetail != null && !string.IsNullOrWhiteSpace(_checkListItemDetail.SnapShotId) && !string.IsNullOrWhiteSpace(_checkListItemDetail.SubTypeId))
            {
                // An empty Amount is sent as 0.
                _checkListItemDetail.Amount = _amount.GetValueOrDefault();
                _checkListItemDetail.Currency = Currency;

                var response = false;

                this.AddIsBusy();
                // A cancelled call is swallowed, so response stays false and the error alert is
                // shown.
                try
                {
                    response = await VMService.DataService.CrewingDataserviceAPI.ConfirmCheckListDetails(_checkListItemDetail,
                                                                                           this.GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // The busy flag is cleared whether the call succeeds, fails or is cancelled.
                    this.RemoveIsBusy();
                }

                if (response)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, $"{(_isSalaryAccountType ? "Active Salary Account" : "Payment Card")} amount confirm successfully.");
                    // The tab closes before the caller's callback runs.
                    this.CloseAfterSave();

                    if (_refreshAfterSave != null)
                    {
                        _refreshAfterSave();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, $"{(_isSalaryAccountType ? "Active Salary Account" : "Payment Card")} amount failed to confirm.");
                }
            }
        }

        public override void Cleanup()
        {
            _saveCommand = null;
            _refreshAfterSave = null;

            if (_currencyList != null)
            {
                // Clears the list before dropping it, so anything still holding the same list sees
                // it empty.
                _currencyList.Clear();
                _currencyList = null;
            }

            if (_checkListItemDetail != null)
            {
                _checkListItemDetail = null;
            }

            base.Cleanup();
        }
    }
}
