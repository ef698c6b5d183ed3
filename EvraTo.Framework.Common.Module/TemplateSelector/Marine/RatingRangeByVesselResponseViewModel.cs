/*
 * Wraps a RatingRangeByVesselResponse so its views can show and edit it through BaseEntityWrapper,
 * adding no members of its own; each constructor simply hands on to the base class.
 */
using EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.TemplateSelector.Marine
{
    /// <summary>
    /// A rating range by vessel response, as its views show and edit it.
    /// </summary>
    public class RatingRangeByVesselResponseViewModel : BaseEntityWrapper<RatingRangeByVesselResponse>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the context and both flags unchanged, with a fixed false as the
        /// base wrapper's third argument.
        /// </summary>
        public RatingRangeByVesselResponseViewModel(RatingRangeByVesselResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base wrapper neither an entity nor a navigation context.
        /// </summary>
        public RatingRangeByVesselResponseViewModel()
        {
        }

        #endregion
    }
}
