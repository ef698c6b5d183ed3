/*
 * Wraps EntBudgetOrderDetail for views without adding any properties, so everything bindable comes
 * from the base wrapper.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An ent budget order detail, as its views show and edit it.
    /// </summary>
    public class EntBudgetOrderDetailViewModel : BaseEntityWrapper<EntBudgetOrderDetail>
    {
        #region Constructors

        public EntBudgetOrderDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps the given entity, passing false for the base's third flag along with the caller's
        /// dirty and delete-confirmation options.
        /// </summary>
        public EntBudgetOrderDetailViewModel(EntBudgetOrderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
