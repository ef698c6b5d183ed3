using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entity receipt feedback, as its views show and edit it.
    /// </summary>
    public class EntityReceiptFeedbackViewModel : BaseEntityWrapper<EntityReceiptFeedback>
    {
        #region Constructors

        public EntityReceiptFeedbackViewModel(EntityReceiptFeedback entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityReceiptFeedbackViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityReceiptFeedback(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
