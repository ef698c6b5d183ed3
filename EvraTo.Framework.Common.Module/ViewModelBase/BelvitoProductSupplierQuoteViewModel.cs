using EvraTo.DataServices.Shared.Contracts.Belvito;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A belvito product supplier quote, as its views show and edit it.
    /// </summary>
    public class BelvitoProductSupplierQuoteViewModel : BaseEntityWrapper<BelvitoProductSupplierQuote>
    {
        #region Constructors

        public BelvitoProductSupplierQuoteViewModel(BelvitoProductSupplierQuote entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BelvitoProductSupplierQuoteViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BelvitoProductSupplierQuote(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public BelvitoProductSupplierQuoteViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.VivId"/>
        /// </summary>
        public string VivId
        {
            get { return Entity?.VivId; }
            set
            {
                if (Entity != null && !Equals(Entity.VivId, value))
                {
                    Entity.VivId = value;
                    RaisePropertyChanged(() => VivId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.SupplierLocalCurrencyUnitCost"/>
        /// </summary>
        public decimal? SupplierLocalCurrencyUnitCost
        {
            get { return Entity?.SupplierLocalCurrencyUnitCost; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplierLocalCurrencyUnitCost, value))
                {
                    Entity.SupplierLocalCurrencyUnitCost = value;
                    RaisePropertyChanged(() => SupplierLocalCurrencyUnitCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BelvitoProductSupplierQuote.BelvitoProductId"/>
        /// </summary>
        public int BelvitoProductId
        {
            get { return Entity != null ? Entity.BelvitoProductId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BelvitoProductId, value))
                {
                    Entity.BelvitoProductId = value;
                    RaisePropertyChanged(() => BelvitoProductId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
