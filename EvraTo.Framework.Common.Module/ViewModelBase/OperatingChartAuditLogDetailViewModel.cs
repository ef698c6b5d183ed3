using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An operating chart audit log detail, as its views show and edit it.
    /// </summary>
    public class OperatingChartAuditLogDetailViewModel : BaseEntityWrapper<OperatingChartAuditLogDetail>
    {
        #region Constructors

        public OperatingChartAuditLogDetailViewModel(OperatingChartAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OperatingChartAuditLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OperatingChartAuditLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
