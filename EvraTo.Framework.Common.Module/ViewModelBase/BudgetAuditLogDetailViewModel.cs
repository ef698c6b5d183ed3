/*
 * Wraps a BudgetAuditLogDetail entity without adding any properties, so views bound to it see only
 * the members BaseEntityWrapper exposes. Its two constructors differ only in whether an entity and
 * navigation context reach the base.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget audit log detail, as its views show and edit it.
    /// </summary>
    public class BudgetAuditLogDetailViewModel : BaseEntityWrapper<BudgetAuditLogDetail>
    {
        #region Constructors

        public BudgetAuditLogDetailViewModel()
        {
        }

        public BudgetAuditLogDetailViewModel(BudgetAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
