/*
 * Holds one AccountingCompanyPreview behind a plain get/set property; it raises no change
 * notification and stays null until assigned.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountsPayable.Model
{
    public class AccountsPayableProtoEntity
    {
        private AccountingCompanyPreview _accountingCompanyEntity;

        public AccountingCompanyPreview AccountingCompanyEntity
        {
            get
            {
                return _accountingCompanyEntity;
            }
            set
            {
                _accountingCompanyEntity = value;
            }
        }
    }
}
