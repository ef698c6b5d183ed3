/*
 * Binds a CopyExistingBudgetResponse for views; it adds no properties of its own and only passes
 * the entity and its flags on to BaseEntityWrapper.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Account
{
    /// <summary>
    /// A copy existing budget response, as its views show and edit it.
    /// </summary>
    public class CopyExistingBudgetResponseViewModel : BaseEntityWrapper<CopyExistingBudgetResponse>
    {
        #region Constructors

        /// <summary>
        /// This is the only constructor, with no parameterless or new-entity form, so callers must
        /// always supply an entity.
        /// </summary>
        public CopyExistingBudgetResponseViewModel(CopyExistingBudgetResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
