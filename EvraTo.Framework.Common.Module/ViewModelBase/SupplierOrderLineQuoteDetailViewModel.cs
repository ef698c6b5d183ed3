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
    }
}
