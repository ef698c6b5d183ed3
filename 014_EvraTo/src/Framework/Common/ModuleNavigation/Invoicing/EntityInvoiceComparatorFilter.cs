/*
 * Holds the filter state for an invoice comparator scoped to an accounting company. That state is
 * a flag for showing only invoices pending authorisation, plus the company's name and id. Each
 * setter hands its backing field and new value to the Set helper inherited from BaseViewModel,
 * along with a lambda naming the property, so whatever that helper does applies alike to all
 * three. Until set, the flag is false and both strings are null.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Invoicing
{
    public class EntityInvoiceComparatorFilter : BaseViewModel
    {
        private bool _showAuthorisationPendingInvoiceOnly;
        /// <summary>
        /// For owner pending authorisation invoices
        /// </summary>
        public bool ShowAuthorisationPendingInvoiceOnly
        {
            get { return _showAuthorisationPendingInvoiceOnly; }
            set
            {
                Set(() => ShowAuthorisationPendingInvoiceOnly, ref _showAuthorisationPendingInvoiceOnly, value);
            }

        }

        private string _accountingCompanyName;
        /// <summary>
        /// Accounting company Name filtered
        /// </summary>
        public string AccountingCompanyName
        {
            get { return _accountingCompanyName; }
            set
            {
                Set(() => AccountingCompanyName, ref _accountingCompanyName, value);
            }
        }

        private string _accountingCompanyId;
        /// <summary>
        /// Accounting company id filtered
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
    }
}
