using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PMEscalatedCrewDetails"/> (a crew member escalated in planning) for the planning pages that list it.
    /// </summary>
    public class PMEscalatedCrewDetailsViewModel : BaseEntityWrapper<PMEscalatedCrewDetails>
    {
        #region Constructors

        public PMEscalatedCrewDetailsViewModel(PMEscalatedCrewDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new PMEscalatedCrewDetails(), context, isNew)
        {
        }

        #endregion
    }
}
