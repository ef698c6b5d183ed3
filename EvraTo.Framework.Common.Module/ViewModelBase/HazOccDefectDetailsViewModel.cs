using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A haz occ defect details, as its views show and edit it.
    /// </summary>
    public class HazOccDefectDetailsViewModel : BaseEntityWrapper<HazOccDefectDetails>
    {
        #region Constructors

        public HazOccDefectDetailsViewModel(HazOccDefectDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
