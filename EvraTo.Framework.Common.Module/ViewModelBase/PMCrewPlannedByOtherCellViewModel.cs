using System.Linq;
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

        #region Properties

        /// <summary>
        /// The crew member's first and last name.
        /// </summary>
        public string CrewFullName => Entity == null ? null : string.Join(" ", new[] { Entity.CrewFirstName, Entity.CrewLastName }.Where(x => !string.IsNullOrWhiteSpace(x)));

        #endregion
    }
}
