using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart audit log detail, as its views show and edit it.
    /// </summary>
    public class ClientChartAuditLogDetailViewModel : BaseEntityWrapper<ClientChartAuditLogDetail>
    {
        #region Constructors

        public ClientChartAuditLogDetailViewModel(ClientChartAuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ClientChartAuditLogDetailViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
