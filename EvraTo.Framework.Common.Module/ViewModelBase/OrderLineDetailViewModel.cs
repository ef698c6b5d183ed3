using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OrderLineDetail"/> for the pages that list and show it.
    /// </summary>
    public class OrderLineDetailViewModel : BaseEntityWrapper<OrderLineDetail>
    {
        #region Constructors

        public OrderLineDetailViewModel(OrderLineDetail entity, INavigationContext context)
            : base(entity ?? new OrderLineDetail(), context, false)
        {
        }

        public OrderLineDetailViewModel()
            : base(new OrderLineDetail(), null, false)
        {
        }

        #endregion
    }
}
