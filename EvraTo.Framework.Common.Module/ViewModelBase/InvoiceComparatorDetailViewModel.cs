/*
 * Gives views a read-only row of the invoice comparator: amounts, status, warning priority and
 * identifiers, all read from the wrapped entity with no setters, so this view model never changes
 * the row or calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Analysis;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A row of the invoice comparator.
    /// </summary>
    public class InvoiceComparatorDetailViewModel : BaseEntityWrapper<InvoiceComparatorDetail>
    {
        public InvoiceComparatorDetailViewModel()
        {
        }

        public InvoiceComparatorDetailViewModel(InvoiceComparatorDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Chains to the three-argument constructor with dirty marking off; delete confirmation is
        /// on in both.
        /// </summary>
        public InvoiceComparatorDetailViewModel(InvoiceComparatorDetail entity, INavigationContext navigationContext)
            : this(entity, navigationContext, false)
        {
        }

        public decimal? InvoiceTaxAmount
        {
            get { return Entity != null ? Entity.InvoiceTaxAmount : null; }
        }

        public decimal? FreightLimit
        {
            get { return Entity != null ? Entity.FreightLimit : null; }
        }

        public InvoiceComparatorStatus StatusInComparator
        {
            // With no entity this yields the enum's zero value, which cannot be told apart from a
            // real row holding that value.
            get { return Entity != null ? Entity.StatusInComparator : default(InvoiceComparatorStatus); }
        }

        public WarningPriority? ComparatorWarningType
        {
            // Null here means either that no entity is held or that the row carries no warning.
            get { return Entity != null ? Entity.ComparatorWarningType : null; }
        }

        public string AccountingCompanyId
        {
            get { return Entity?.AccountingCompanyId; }
        }

        public string InvoiceId
        {
            get { return Entity?.InvoiceId; }
        }

        public string EttId
        {
            get { return Entity?.EttId; }
        }

        public string InvoiceDocumentId
        {
            get { return Entity?.InvoiceDocumentId; }
        }
    }
}
