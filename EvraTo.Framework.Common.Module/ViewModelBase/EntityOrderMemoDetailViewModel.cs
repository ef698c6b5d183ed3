using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity order memo detail, as its views show and edit it.
    /// </summary>
    public class EntityOrderMemoDetailViewModel : BaseEntityWrapper<EntityOrderMemoDetail>
    {
        #region Constructors

        public EntityOrderMemoDetailViewModel(EntityOrderMemoDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
