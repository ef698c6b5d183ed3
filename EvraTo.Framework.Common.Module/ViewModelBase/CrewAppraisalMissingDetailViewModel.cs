using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="CrewAppraisalMissingDetail"/> (a crew member whose appraisal is missing) for the planning dashboard's overview lists.
    /// </summary>
    public class CrewAppraisalMissingDetailViewModel : BaseEntityWrapper<CrewAppraisalMissingDetail>
    {
        #region Constructors

        public CrewAppraisalMissingDetailViewModel(CrewAppraisalMissingDetail entity, INavigationContext context)
            : base(entity ?? new CrewAppraisalMissingDetail(), context, false)
        {
        }

        #endregion
    }
}
