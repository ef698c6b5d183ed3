/*
 * Holds the filter state for an invoice comparator scoped to a vessel: a pending-authorisation
 * flag, the vessel's id and name, the accounting company id, and an invoice id to pre-select. As
 * in the entity variant, it derives from BaseViewModel. Every setter passes its backing field and
 * the new value to the inherited Set helper, together with a lambda naming that property. Nothing
 * is initialised, so the flag starts false and every string starts null until a caller assigns it.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Invoicing
{
    public class InvoiceComparatorFilter : BaseViewModel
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

        /// <summary>
        /// Vessel id and name are independent properties; nothing here keeps them consistent with
        /// each other, so callers set both.
        /// </summary>
        private string _vesselId;
        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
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

        private string _comparatorInvoiceId;
        /// <summary>
        /// Invoice to pre-select when the comparator is opened.
        /// </summary>
        public string ComparatorInvoiceId
        {
            get { return _comparatorInvoiceId; }
            set
            {
                Set(() => ComparatorInvoiceId, ref _comparatorInvoiceId, value);
            }
        }
    }
}
