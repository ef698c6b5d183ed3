using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order goods receipt, as its views show and edit it.
    /// </summary>
    public class EntityOrderGoodsReceiptViewModel : BaseEntityWrapper<EntityOrderGoodsReceipt>
    {
        #region Constructors

        public EntityOrderGoodsReceiptViewModel(EntityOrderGoodsReceipt entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityOrderGoodsReceiptViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityOrderGoodsReceipt(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
