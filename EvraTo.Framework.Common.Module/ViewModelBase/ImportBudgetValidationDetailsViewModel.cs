/*
 * Wraps an ImportBudgetValidationDetails entity for views without adding properties, so its data
 * is read through Entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An import budget validation details, as its views show and edit it.
    /// </summary>
    public class ImportBudgetValidationDetailsViewModel : BaseEntityWrapper<ImportBudgetValidationDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the third base argument.
        /// </summary>
        public ImportBudgetValidationDetailsViewModel(ImportBudgetValidationDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
