using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewMoDispensationDetail"/> (a crew member's dispensation) for the planning dashboard's overview lists.
    /// </summary>
    public class CrewMoDispensationDetailViewModel : BaseEntityWrapper<CrewMoDispensationDetail>
    {
        #region Constructors

        public CrewMoDispensationDetailViewModel(CrewMoDispensationDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new CrewMoDispensationDetail(), context, isNew)
        {
        }

        #endregion
    }
}
