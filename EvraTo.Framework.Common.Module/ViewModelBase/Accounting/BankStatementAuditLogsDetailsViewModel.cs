/*
 * Wraps a BankStatementAuditLogsDetails entity and exposes only its CoyId. CoyId reads as null
 * without an entity and, when set to a different value, writes through, raises PropertyChanged and
 * calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A bank statement audit logs details, as its views show and edit it.
    /// </summary>
    public class BankStatementAuditLogsDetailsViewModel : BaseEntityWrapper<BankStatementAuditLogsDetails>
    {
        #region Constructors

        public BankStatementAuditLogsDetailsViewModel(BankStatementAuditLogsDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base's parameterless constructor with no entity, so CoyId reads null and
        /// ignores writes unless an entity is held.
        /// </summary>
        public BankStatementAuditLogsDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BankStatementAuditLogsDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                // Re-assigning the current value is a no-op.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
