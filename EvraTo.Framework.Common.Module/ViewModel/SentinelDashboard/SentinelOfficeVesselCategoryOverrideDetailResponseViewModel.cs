/*
 * Wraps a SentinelOfficeVesselCategoryOverrideDetailResponse in the shared wrapper and adds no
 * properties of its own.
 */
using EvraTo.Framework.Common.Model.Dashboards.HSEQManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard
{
    /// <summary>
    /// A vessel's category score with the override active on it.
    /// </summary>
    public class SentinelOfficeVesselCategoryOverrideDetailResponseViewModel : BaseWrapper<SentinelOfficeVesselCategoryOverrideDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Starts from a new empty response.
        /// </summary>
        public SentinelOfficeVesselCategoryOverrideDetailResponseViewModel()
            : base(new SentinelOfficeVesselCategoryOverrideDetailResponse())
        {
        }

        /// <summary>
        /// Wraps the given response and passes on the navigation context.
        /// </summary>
        public SentinelOfficeVesselCategoryOverrideDetailResponseViewModel(SentinelOfficeVesselCategoryOverrideDetailResponse entity, INavigationContext context)
            : base(entity, context)
        {
        }

        #endregion
    }
}
