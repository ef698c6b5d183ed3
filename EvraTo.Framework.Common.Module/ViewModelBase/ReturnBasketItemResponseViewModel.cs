using EvraTo.Contracts.Custom.ReturnBasket;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A return basket item response, as its views show and edit it.
    /// </summary>
    public class ReturnBasketItemResponseViewModel : BaseEntityWrapper<ReturnBasketItemResponse>
    {
        #region Constructors

        public ReturnBasketItemResponseViewModel(ReturnBasketItemResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
