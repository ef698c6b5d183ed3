using System;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A update delivery details request, as its views show and edit it.
    /// </summary>
    public class UpdateDeliveryDetailsRequestViewModel : BaseEntityWrapper<UpdateDeliveryDetailsRequest>
    {
        #region Constructors

        public UpdateDeliveryDetailsRequestViewModel()
        {
        }

        public UpdateDeliveryDetailsRequestViewModel(UpdateDeliveryDetailsRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called when the delivery details become dirty or clean, so the owner can re-evaluate its
        /// commands.
        /// </summary>
        public Action RaiseParentCommandChanges;

        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            RaiseParentCommandChanges?.Invoke();
        }

        #endregion
    }
}
