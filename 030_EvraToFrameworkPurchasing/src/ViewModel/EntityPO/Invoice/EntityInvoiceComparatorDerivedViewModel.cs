using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Invoice
{
    /// <summary>
    /// An invoice of the order's comparator lists: a pending invoice (opened by its comparator
    /// id) or an unmatched one (opened by its unmatched invoice id).
    /// </summary>
    public class EntityInvoiceComparatorDerivedViewModel : BaseEntityWrapper<EntityInvoiceComparatorDetail>
    {
        #region Constructors

        public EntityInvoiceComparatorDerivedViewModel()
        {
        }

        public EntityInvoiceComparatorDerivedViewModel(EntityInvoiceComparatorDetail entity, bool isForPending, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, false)
        {
            IsForPending = isForPending;
        }

        #endregion

        #region Properties

        /// <summary>
        /// True for an invoice of the pending list, false for an unmatched one.
        /// </summary>
        public bool IsForPending { get; private set; }

        public string EicId => Entity?.EicId;

        public string UmiId => Entity?.UmiId;

        public string AccountingCompanyId => Entity?.AccountingCompanyId;

        public string InvoiceDocumentId => Entity?.InvoiceDocumentId;

        #endregion
    }
}
