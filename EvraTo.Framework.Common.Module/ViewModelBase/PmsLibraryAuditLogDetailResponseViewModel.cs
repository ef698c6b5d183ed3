using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pms library audit log detail response, as its views show and edit it.
    /// </summary>
    public class PmsLibraryAuditLogDetailResponseViewModel : BaseEntityWrapper<PmsLibraryAuditLogDetailResponse>
    {
        #region Constructors

        public PmsLibraryAuditLogDetailResponseViewModel(PmsLibraryAuditLogDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public PmsLibraryAuditLogDetailResponseViewModel()
        {
        }

        #endregion
    }
}
