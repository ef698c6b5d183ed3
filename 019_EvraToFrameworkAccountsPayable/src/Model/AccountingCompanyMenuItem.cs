/*
 * Pairs an accounting company id with a UserMenuItem, plus a display name and an entity flag. The
 * id and menu item raise MvvmLight change notifications when reassigned, while the name and flag
 * are fixed at construction.
 */
namespace EvraTo.Framework.AccountsPayable.Model
{
    #region using directives

    using GalaSoft.MvvmLight;
    using EvraTo.DataServices.Shared.Contracts.Common;

    #endregion using directives

    public class AccountingCompanyMenuItem : ObservableObject
    {
        #region Private Variables

        private string _accountingCompanyId;
        private UserMenuItem _userMenuItem;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Assigns the private-setter values first. No handler can be subscribed yet, so the Set
        /// calls here notify nobody.
        /// </summary>
        public AccountingCompanyMenuItem(string accountingCompany, UserMenuItem userMenuItem, string displayAccountingCompanyName, bool isForEntity)
        {
            IsForEntity = isForEntity;
            DisplayAccountingCompanyName = displayAccountingCompanyName;
            AccountingCompanyId = accountingCompany;
            UserMenuItem = userMenuItem;
        }

       
        #endregion Constructor

        #region Properties

        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }
            set
            {
                // Set stores the value and raises PropertyChanged only when it differs, so
                // assigning the same id twice notifies once.
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public UserMenuItem UserMenuItem
        {
            get
            {
                return _userMenuItem;
            }
            set
            {
                Set(() => UserMenuItem, ref _userMenuItem, value);
            }
        }

        public string DisplayAccountingCompanyName { get; private set; }

        public bool IsForEntity { get; private set; }

        #endregion Properties
    }
}
