/*
 * Wraps a VoyageRob entity for its views and adds no members of its own beyond the constructor.
 */
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage rob, as its views show and edit it.
    /// </summary>
    public class VoyageRobViewModel : BaseEntityWrapper<VoyageRob>
    {
        #region Constructors

        /// <summary>
        /// isNew is always false here, so this wrapper is for an existing rob; the two flags
        /// default to true and go to the base as given.
        /// </summary>
        public VoyageRobViewModel(VoyageRob entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
