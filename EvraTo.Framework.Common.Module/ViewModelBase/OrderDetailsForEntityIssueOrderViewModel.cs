using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OrderDetailsForEntityIssueOrder"/> for the pages that list and show it.
    /// </summary>
    public class OrderDetailsForEntityIssueOrderViewModel : BaseEntityWrapper<OrderDetailsForEntityIssueOrder>
    {
        #region Constructors

        public OrderDetailsForEntityIssueOrderViewModel(OrderDetailsForEntityIssueOrder entity, INavigationContext context)
            : base(entity ?? new OrderDetailsForEntityIssueOrder(), context, false)
        {
        }

        public OrderDetailsForEntityIssueOrderViewModel()
            : base(new OrderDetailsForEntityIssueOrder(), null, false)
        {
        }

        #endregion
    }
}
