/*
 * Wraps a RoundsJobParameter so its views can show and edit it through BaseEntityWrapper, adding
 * no members; both constructors only hand on to the base class.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.RVM
{
    /// <summary>
    /// A rounds job parameter, as its views show and edit it.
    /// </summary>
    public class RoundsJobParameterViewModel : BaseEntityWrapper<RoundsJobParameter>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, the context and both flags, and always passes false as the base
        /// wrapper's third argument.
        /// </summary>
        public RoundsJobParameterViewModel(RoundsJobParameter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Gives the base wrapper no entity and no navigation context.
        /// </summary>
        public RoundsJobParameterViewModel()
        {
        }

        #endregion
    }
}
