/*
 * Exposes six fields of a SalesInvoiceConsolidatedDetail entity as bindable properties that read
 * and write straight through to the wrapped entity. Getters return null when there is no entity,
 * and setters then do nothing. Otherwise a setter acts only on a real change: it stores the value
 * on the entity, raises that property's change notification, then calls AddConditionalIsDirty.
 * Both constructors hand the base a new empty entity when none is supplied; the parameterless one
 * passes no navigation context.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// Wraps <see cref="SalesInvoiceConsolidatedDetail"/> for the pages that list and show it.
    /// </summary>
    public class SalesInvoiceConsolidatedDetailViewModel : BaseEntityWrapper<SalesInvoiceConsolidatedDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new empty one here, so a wrapper built from a missing
        /// record still has an entity for its setters to write to.
        /// </summary>
        public SalesInvoiceConsolidatedDetailViewModel(SalesInvoiceConsolidatedDetail entity, INavigationContext context)
            : base(entity ?? new SalesInvoiceConsolidatedDetail(), context, false)
        {
        }

        public SalesInvoiceConsolidatedDetailViewModel()
            : base(new SalesInvoiceConsolidatedDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SalesInvoiceConsolidatedDetail.VoucherNumber"/>
        /// </summary>
        public string VoucherNumber
        {
            get { return Entity?.VoucherNumber; }
            set
            {
                // The static Equals treats two nulls as equal, so assigning null over null, or the
                // same string again, raises nothing and leaves the dirty state alone. The
                // comparison is ordinal and case-sensitive, so "a" over "A" counts as a change.
                if (Entity != null && !Equals(Entity.VoucherNumber, value))
                {
                    Entity.VoucherNumber = value;
                    // Raised only after the entity is written, so a listener that reads
                    // VoucherNumber back sees the new value.
                    RaisePropertyChanged(() => VoucherNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesInvoiceConsolidatedDetail.InvoiceHeaderId"/>
        /// </summary>
        public string InvoiceHeaderId
        {
            get { return Entity?.InvoiceHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceHeaderId, value))
                {
                    Entity.InvoiceHeaderId = value;
                    RaisePropertyChanged(() => InvoiceHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesInvoiceConsolidatedDetail.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesInvoiceConsolidatedDetail.DocumentEttId"/>
        /// </summary>
        public string DocumentEttId
        {
            get { return Entity?.DocumentEttId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentEttId, value))
                {
                    Entity.DocumentEttId = value;
                    RaisePropertyChanged(() => DocumentEttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesInvoiceConsolidatedDetail.DocumentId"/>
        /// </summary>
        public string DocumentId
        {
            get { return Entity?.DocumentId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentId, value))
                {
                    Entity.DocumentId = value;
                    RaisePropertyChanged(() => DocumentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SalesInvoiceConsolidatedDetail.VATAmount"/>
        /// </summary>
        public decimal? VATAmount
        {
            // A missing entity reads as null, the same as an entity with no VAT amount, so bound
            // views cannot tell the two apart.
            get { return Entity != null ? Entity.VATAmount : default(decimal?); }
            set
            {
                // Boxed decimals compare by value, not scale. With 1.0 stored, assigning 1.00
                // counts as no change, so the entity keeps 1.0 and no notification fires.
                if (Entity != null && !Equals(Entity.VATAmount, value))
                {
                    Entity.VATAmount = value;
                    RaisePropertyChanged(() => VATAmount);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
