/*
 * Wraps VoyageActivityOverviewFuelDetailsResponse for binding and adds nothing beyond
 * construction. Both constructors give the base an entity and pass false as its third argument.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.VoyageReporting
{
    /// <summary>
    /// Wraps <see cref="VoyageActivityOverviewFuelDetailsResponse"/> for the pages that list and show it.
    /// </summary>
    public class VoyageActivityOverviewFuelDetailsResponseViewModel : BaseEntityWrapper<VoyageActivityOverviewFuelDetailsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced with an empty one, so the base never receives null.
        /// </summary>
        public VoyageActivityOverviewFuelDetailsResponseViewModel(VoyageActivityOverviewFuelDetailsResponse entity, INavigationContext context)
            : base(entity ?? new VoyageActivityOverviewFuelDetailsResponse(), context, false)
        {
        }

        /// <summary>
        /// Serves callers that have no entity or context: it supplies an empty entity and a null
        /// navigation context.
        /// </summary>
        public VoyageActivityOverviewFuelDetailsResponseViewModel()
            : base(new VoyageActivityOverviewFuelDetailsResponse(), null, false)
        {
        }

        #endregion
    }
}
