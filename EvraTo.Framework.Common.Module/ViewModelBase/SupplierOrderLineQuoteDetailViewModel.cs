using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A supplier's quote for one order line, as the quote comparison and entry pages list it.
    /// </summary>
    public class SupplierOrderLineQuoteDetailViewModel : BaseEntityWrapper<SupplierOrderLineQuoteDetail>
    {
        #region Constructors

        public SupplierOrderLineQuoteDetailViewModel(SupplierOrderLineQuoteDetail entity, INavigationContext context)
            : base(entity ?? new SupplierOrderLineQuoteDetail(), context, false)
        {
        }

        public SupplierOrderLineQuoteDetailViewModel()
            : base(new SupplierOrderLineQuoteDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.DiscountPercent"/>
        /// </summary>
        public decimal? DiscountPercent
        {
            get { return Entity != null ? Entity.DiscountPercent : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.DiscountPercent, value))
                {
                    Entity.DiscountPercent = value;
                    RaisePropertyChanged(() => DiscountPercent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.ExWorkDays"/>
        /// </summary>
        public int? ExWorkDays
        {
            get { return Entity != null ? Entity.ExWorkDays : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ExWorkDays, value))
                {
                    Entity.ExWorkDays = value;
                    RaisePropertyChanged(() => ExWorkDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.Notes"/>
        /// </summary>
        public string Notes
        {
            get { return Entity != null ? Entity.Notes : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Notes, value))
                {
                    Entity.Notes = value;
                    RaisePropertyChanged(() => Notes);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SupplierOrderLineQuoteDetail.UnitPrice"/>
        /// </summary>
        public decimal? UnitPrice
        {
            get { return Entity != null ? Entity.UnitPrice : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitPrice, value))
                {
                    Entity.UnitPrice = value;
                    RaisePropertyChanged(() => UnitPrice);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
