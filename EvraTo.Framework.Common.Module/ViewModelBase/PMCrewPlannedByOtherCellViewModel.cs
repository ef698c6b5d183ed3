using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A PM crew planned by other cell, as its views show and edit it.
    /// </summary>
    public class PMCrewPlannedByOtherCellViewModel : BaseEntityWrapper<PMCrewPlannedByOtherCell>
    {
        #region Constructors

        public PMCrewPlannedByOtherCellViewModel(PMCrewPlannedByOtherCell entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
