/*
 * Wraps one supplier quote record for the quote authorisation wizard and exposes each field of the
 * record as a bindable property. Every property reads from the wrapped entity and writes back to
 * it, so the view model keeps no copy of these values. A setter acts only when the new value
 * differs from the stored one: it stores the value, raises a change notification for that property
 * and then calls AddConditionalIsDirty. Both constructors hand the base a non-null entity, so the
 * null checks in the accessors fall back to defaults only if the base's Entity is empty.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The quote of one supplier as the entity quote authorisation wizard shows it.
    /// </summary>
    public class EntSupDetailsForQuoteAuthorizationViewModel : BaseEntityWrapper<EntSupDetailsForQuoteAuthorization>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with a new empty one before it reaches the base, so a caller
        /// can pass null and still get setters that write somewhere. Both constructors pass false
        /// as the third base argument.
        /// </summary>
        public EntSupDetailsForQuoteAuthorizationViewModel(EntSupDetailsForQuoteAuthorization entity, INavigationContext navigationContext)
            : base(entity ?? new EntSupDetailsForQuoteAuthorization(), navigationContext, false)
        {
        }

        /// <summary>
        /// Use for viewmodel locator and Designer
        /// </summary>
        public EntSupDetailsForQuoteAuthorizationViewModel()
            : base(new EntSupDetailsForQuoteAuthorization(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.SupplierOrderId"/>
        /// </summary>
        public string SupplierOrderId
        {
            // With no entity the getter yields null, so a bound field shows empty instead of
            // throwing.
            get { return Entity != null ? Entity.SupplierOrderId : default(string); }
            set
            {
                // The static object.Equals compares strings by value, so assigning the same text
                // again does nothing. Null and an empty string count as different, so clearing a
                // null id to "" is stored and notified.
                if (Entity != null && !Equals(Entity.SupplierOrderId, value))
                {
                    Entity.SupplierOrderId = value;
                    // The notification is raised after the entity is updated, so a listener that
                    // reads SupplierOrderId back gets the new value.
                    RaisePropertyChanged(() => SupplierOrderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.PsoId"/>
        /// </summary>
        public string PsoId
        {
            get { return Entity != null ? Entity.PsoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsoId, value))
                {
                    Entity.PsoId = value;
                    RaisePropertyChanged(() => PsoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.ItemsNotQuotedCount"/>
        /// </summary>
        public int ItemsNotQuotedCount
        {
            // A missing entity reads as 0, which a view cannot tell apart from a supplier whose
            // items were all quoted.
            get { return Entity != null ? Entity.ItemsNotQuotedCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ItemsNotQuotedCount, value))
                {
                    Entity.ItemsNotQuotedCount = value;
                    RaisePropertyChanged(() => ItemsNotQuotedCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.QuoteAmount"/>
        /// </summary>
        public decimal QuoteAmount
        {
            get { return Entity != null ? Entity.QuoteAmount : default(decimal); }
            set
            {
                // Decimal equality ignores scale. With 10.5 stored, setting 10.50 compares equal,
                // so the entity keeps 10.5, nothing is raised and the dirty state is left alone.
                if (Entity != null && !Equals(Entity.QuoteAmount, value))
                {
                    Entity.QuoteAmount = value;
                    RaisePropertyChanged(() => QuoteAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.FreightCost"/>
        /// </summary>
        public decimal? FreightCost
        {
            get { return Entity != null ? Entity.FreightCost : default(decimal?); }
            set
            {
                // For the nullable cost, null equals only null. Moving from null to 0 is stored
                // and notified, while moving from 0 to 0.00 is not.
                if (Entity != null && !Equals(Entity.FreightCost, value))
                {
                    Entity.FreightCost = value;
                    RaisePropertyChanged(() => FreightCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.CommitmentCost"/>
        /// </summary>
        public decimal? CommitmentCost
        {
            get { return Entity != null ? Entity.CommitmentCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.CommitmentCost, value))
                {
                    Entity.CommitmentCost = value;
                    RaisePropertyChanged(() => CommitmentCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.QuoteAmountInPoCompanyCurrency"/>
        /// </summary>
        public decimal QuoteAmountInPoCompanyCurrency
        {
            // Unlike FreightCost this amount is not nullable, so when there is no entity it reads
            // as 0 rather than null.
            get { return Entity != null ? Entity.QuoteAmountInPoCompanyCurrency : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.QuoteAmountInPoCompanyCurrency, value))
                {
                    Entity.QuoteAmountInPoCompanyCurrency = value;
                    RaisePropertyChanged(() => QuoteAmountInPoCompanyCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.FreightAccrualInPoCompanyCurrency"/>
        /// </summary>
        public decimal FreightAccrualInPoCompanyCurrency
        {
            get { return Entity != null ? Entity.FreightAccrualInPoCompanyCurrency : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.FreightAccrualInPoCompanyCurrency, value))
                {
                    Entity.FreightAccrualInPoCompanyCurrency = value;
                    RaisePropertyChanged(() => FreightAccrualInPoCompanyCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntSupDetailsForQuoteAuthorization.SupplierNotes"/>
        /// </summary>
        public string SupplierNotes
        {
            get { return Entity != null ? Entity.SupplierNotes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierNotes, value))
                {
                    Entity.SupplierNotes = value;
                    RaisePropertyChanged(() => SupplierNotes);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
