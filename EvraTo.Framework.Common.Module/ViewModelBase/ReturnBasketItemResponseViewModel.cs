using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An item in a vessel's return basket (landed, retained, used or scrapped goods), as the return of
    /// goods pages list it.
    /// </summary>
    public class ReturnBasketItemResponseViewModel : BaseEntityWrapper<ReturnBasketItemResponse>
    {
        #region Constructors

        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new ReturnBasketItemResponse(), context, isNew)
        {
        }

        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext context)
            : base(entity ?? new ReturnBasketItemResponse(), context, false)
        {
        }

        public ReturnBasketItemResponseViewModel()
            : base(new ReturnBasketItemResponse(), null, false)
        {
        }

        #endregion

    }
}
