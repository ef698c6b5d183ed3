using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="DisembarkCrewDetails"/> (a crew member due to disembark) for the planning dashboard's overview lists.
    /// </summary>
    public class DisembarkCrewDetailsViewModel : BaseEntityWrapper<DisembarkCrewDetails>
    {
        #region Constructors

        public DisembarkCrewDetailsViewModel(DisembarkCrewDetails entity, INavigationContext context, bool isNew)
            : base(entity ?? new DisembarkCrewDetails(), context, isNew)
        {
        }

        #endregion
    }
}
