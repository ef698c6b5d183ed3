using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewMOTrainingNeedsDetails"/> (a crew member's training needs) for the planning dashboard's overview lists.
    /// </summary>
    public class CrewMOTrainingNeedsDetailsViewModel : BaseEntityWrapper<CrewMOTrainingNeedsDetails>
    {
        #region Constructors

        public CrewMOTrainingNeedsDetailsViewModel(CrewMOTrainingNeedsDetails entity, INavigationContext context)
            : base(entity ?? new CrewMOTrainingNeedsDetails(), context, false)
        {
        }

        #endregion
    }
}
