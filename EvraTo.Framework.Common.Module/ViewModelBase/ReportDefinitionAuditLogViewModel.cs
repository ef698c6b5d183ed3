/*
 * Wraps a ReportDefinitionAuditLog without adding properties of its own, so its views read the
 * data through the inherited members.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A report definition audit log, as its views show and edit it.
    /// </summary>
    public class ReportDefinitionAuditLogViewModel : BaseEntityWrapper<ReportDefinitionAuditLog>
    {
        #region Constructors

        /// <summary>
        /// A null entity is passed on unchanged, and both flags default to true.
        /// </summary>
        public ReportDefinitionAuditLogViewModel(ReportDefinitionAuditLog entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ReportDefinitionAuditLogViewModel()
        {
        }

        #endregion
    }
}
