using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// An OB allotment stats, as its views show and edit it.
    /// </summary>
    public class OBAllotmentStatsViewModel : BaseEntityWrapper<OBAllotmentStats>
    {
        #region Constructors

        public OBAllotmentStatsViewModel(OBAllotmentStats entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
