/*
 * Wraps allotment statistics for display without adding properties of its own; both constructors
 * supply an empty entity when none is given and pass false as the third base argument.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing
{
    /// <summary>
    /// Wraps <see cref="OBAllotmentStats"/> for the pages that list and show it.
    /// </summary>
    public class OBAllotmentStatsViewModel : BaseEntityWrapper<OBAllotmentStats>
    {
        #region Constructors

        public OBAllotmentStatsViewModel(OBAllotmentStats entity, INavigationContext context)
            : base(entity ?? new OBAllotmentStats(), context, false)
        {
        }

        public OBAllotmentStatsViewModel()
            : base(new OBAllotmentStats(), null, false)
        {
        }

        #endregion
    }
}
