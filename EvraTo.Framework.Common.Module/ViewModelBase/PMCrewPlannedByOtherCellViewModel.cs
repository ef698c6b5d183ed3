using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PMCrewPlannedByOtherCell"/> for the pages that list and show it.
    /// </summary>
    public class PMCrewPlannedByOtherCellViewModel : BaseEntityWrapper<PMCrewPlannedByOtherCell>
    {
        #region Constructors

        public PMCrewPlannedByOtherCellViewModel(PMCrewPlannedByOtherCell entity, INavigationContext context, bool isNew)
            : base(entity ?? new PMCrewPlannedByOtherCell(), context, isNew)
        {
        }

        public PMCrewPlannedByOtherCellViewModel()
            : base(new PMCrewPlannedByOtherCell(), null, false)
        {
        }

        #endregion
    }
}
