/*
 * Wraps an InventoryMovementHistoryDetails entity for views through the shared entity wrapper
 * base, adding no properties of its own.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inventory movement history details, as its views show and edit it.
    /// </summary>
    public class InventoryMovementHistoryDetailsViewModel : BaseEntityWrapper<InventoryMovementHistoryDetails>
    {
        #region Constructors

        public InventoryMovementHistoryDetailsViewModel()
        {
        }

        /// <summary>
        /// Hands an existing entity to the base with false as the third argument, where
        /// constructors that build a fresh entity pass true.
        /// </summary>
        public InventoryMovementHistoryDetailsViewModel(InventoryMovementHistoryDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
