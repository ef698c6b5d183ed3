/*
 * Holds the account rows for a screen titled "Submit Accounts", which are supplied as a list
 * through Refresh. In design mode the constructor fills in three sample rows. Cleanup releases the
 * current collection before the base cleanup runs.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Contracts.Custom.CrewOnBoard;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    public class InvalidSubmitAccountsViewModel: BaseNavigationViewModel
    {
        private SpecialisedObservableCollection<CloseTransactionResponse> _accountList;
        public SpecialisedObservableCollection<CloseTransactionResponse> AccountList
        {
            get { return _accountList; }
            // Refresh replaces the whole collection through this setter instead of editing it in
            // place.
            set { Set(() => this.AccountList, ref _accountList, value); }
        }
        public InvalidSubmitAccountsViewModel()
            : base("Submit Accounts", "Submit Accounts", null)
        {
            // Outside design mode the list stays null until Refresh receives a valid list.
            if (IsInDesignMode)
            {
                var temp = new SpecialisedObservableCollection<CloseTransactionResponse>
                {
                    new CloseTransactionResponse { AccountType = OBAccountType.Vessel, Amount = -150, Currency = "USD" },
                    new CloseTransactionResponse { AccountType = OBAccountType.Crews, Amount = -60 ,Currency = "USD"},
                    new CloseTransactionResponse { AccountType = OBAccountType.Crew, Amount = -60, Currency = "INR" },
                };
                AccountList = temp;
            }
        }

        protected override void Refresh(object parameter)
        {
            // A parameter of any other type, or null, leaves the current list as it is.
            List<CloseTransactionResponse> list = parameter as List<CloseTransactionResponse>;
            if (list != null)
            {
                // A new collection each time, so rows from an earlier call are dropped rather than
                // merged.
                AccountList = new SpecialisedObservableCollection<CloseTransactionResponse>();
                AccountList.AddRange(list);
            }
        }

        public override void Cleanup()
        {
            // The field may still be null here if Refresh never got a list.
            if (_accountList != null)
            {
                _accountList.Cleanup();
                _accountList = null;
            }
            base.Cleanup();
        }
    }
}
