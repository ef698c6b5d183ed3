using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// An ent purchase basket product response, as its views show and edit it.
    /// </summary>
    public class EntPurchaseBasketProductResponseViewModel : BaseEntityWrapper<EntPurchaseBasketProductResponse>
    {
        #region Constructors

        public EntPurchaseBasketProductResponseViewModel(EntPurchaseBasketProductResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
