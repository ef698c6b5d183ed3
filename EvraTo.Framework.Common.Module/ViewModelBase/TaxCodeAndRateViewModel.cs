/*
 * Wraps a tax code and rate entity and exposes its tax code identifier as a bindable property that
 * writes through to the entity.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TaxCodeAndRate"/> for the pages that list and show it.
    /// </summary>
    public class TaxCodeAndRateViewModel : BaseEntityWrapper<TaxCodeAndRate>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty one, so this wrapper has an entity to read and
        /// write from the start.
        /// </summary>
        public TaxCodeAndRateViewModel(TaxCodeAndRate entity, INavigationContext context)
            : base(entity ?? new TaxCodeAndRate(), context, false)
        {
        }

        public TaxCodeAndRateViewModel(TaxCodeAndRate entity, INavigationContext context, bool isNew)
            : base(entity ?? new TaxCodeAndRate(), context, isNew)
        {
        }

        /// <summary>
        /// Builds an empty entity with no navigation context; the third base argument is false, as
        /// in the two-argument constructor.
        /// </summary>
        public TaxCodeAndRateViewModel()
            : base(new TaxCodeAndRate(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TaxCodeAndRate.TaxCodeId"/>
        /// </summary>
        public string TaxCodeId
        {
            get { return Entity?.TaxCodeId; }
            set
            {
                if (Entity != null && !Equals(Entity.TaxCodeId, value))
                {
                    Entity.TaxCodeId = value;
                    RaisePropertyChanged(() => TaxCodeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
