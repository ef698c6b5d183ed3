using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget document, as its views show and edit it.
    /// </summary>
    public class BudgetDocumentViewModel : BaseEntityWrapper<BudgetDocument>
    {
        #region Constructors

        public BudgetDocumentViewModel(BudgetDocument entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetDocumentViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetDocument(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
