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

        public BudgetDocumentViewModel(BudgetDocument entity, INavigationContext navigationContext, bool isNew = false, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isNew, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
