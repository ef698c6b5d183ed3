using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// A bank account of an accounting company as the bank lookup lists and selects it.
    /// </summary>
    public class BankLookupWrapper : BaseScrollItem<AccountingCompanyBankDetail>
    {
        public BankLookupWrapper()
        {
        }

        public BankLookupWrapper(AccountingCompanyBankDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        /// <summary>
        /// The account number with the bank's description, as the lookup shows it.
        /// </summary>
        public string Display => Entity == null
            ? string.Empty
            : string.IsNullOrWhiteSpace(Entity.BankDesc) ? Entity.ChartDetailAccountNo : string.Format("{0} - {1}", Entity.ChartDetailAccountNo, Entity.BankDesc);

        /// <summary>
        /// The bank as a printed payment list names it: the account, its description and the
        /// account's currency where known.
        /// </summary>
        public string DisplayAccountingBankDetail => Entity == null
            ? string.Empty
            : string.IsNullOrWhiteSpace(Entity.CurrencyId) ? Display : string.Format("{0} ({1})", Display, Entity.CurrencyId);
    }
}
