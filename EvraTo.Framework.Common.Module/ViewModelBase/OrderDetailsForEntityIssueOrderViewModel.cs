using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;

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

        #region Properties

        /// <summary>
        /// <see cref="OrderDetailsForEntityIssueOrder.TransportMode"/>
        /// </summary>
        public Lookup TransportMode
        {
            get { return Entity != null ? Entity.TransportMode : default(Lookup); }
            set
            {
                if (Entity != null && !Equals(Entity.TransportMode, value))
                {
                    Entity.TransportMode = value;
                    RaisePropertyChanged(() => TransportMode);
                }
            }
        }

        #endregion
    }
}
