/*
 * Wraps a PendingApprovalDetailsResponse in the shared entity wrapper so one pending crew change
 * can be bound on the dashboard; both constructors pass false as the base's third argument.
 */
using EvraTo.Framework.Common.Model.Dashboards.Superintendent;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.CrewPendingApproval
{
    /// <summary>
    /// One crew change awaiting approval on the superintendent's dashboard.
    /// </summary>
    public class PendingApprovalDetailsResponseViewModel : BaseEntityWrapper<PendingApprovalDetailsResponse>
    {
        /// <summary>
        /// Starts from a new, empty response with a null navigation context.
        /// </summary>
        public PendingApprovalDetailsResponseViewModel()
            : base(new PendingApprovalDetailsResponse(), null, false)
        {
        }

        /// <summary>
        /// Wraps a response the caller already holds, together with its navigation context.
        /// </summary>
        public PendingApprovalDetailsResponseViewModel(PendingApprovalDetailsResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }
    }
}
