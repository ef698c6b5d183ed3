using EvraTo.Contracts.Custom.EntityCatalogue;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A order details for quote authorization, as its views show and edit it.
    /// </summary>
    public class OrderDetailsForQuoteAuthorizationViewModel : BaseEntityWrapper<OrderDetailsForQuoteAuthorization>
    {
        #region Constructors

        public OrderDetailsForQuoteAuthorizationViewModel()
        {
        }

        public OrderDetailsForQuoteAuthorizationViewModel(OrderDetailsForQuoteAuthorization entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
