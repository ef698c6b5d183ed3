using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// A chase settings list response, as its views show and edit it.
    /// </summary>
    public class ChaseSettingsListResponseViewModel : BaseEntityWrapper<ChaseSettingsListResponse>
    {
        #region Constructors

        public ChaseSettingsListResponseViewModel()
        {
        }

        public ChaseSettingsListResponseViewModel(ChaseSettingsListResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
