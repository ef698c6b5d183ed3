/*
 * Wraps a VesselInventoryLocation entity for its views through BaseEntityWrapper and adds no
 * properties; the location's data is reached through the base's Entity.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel inventory location, as its views show and edit it.
    /// </summary>
    public class VesselInventoryLocationViewModel : BaseEntityWrapper<VesselInventoryLocation>
    {
        #region Constructors

        public VesselInventoryLocationViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing location and always passes false as the base's third flag; dirty
        /// marking and delete confirmation default to on.
        /// </summary>
        public VesselInventoryLocationViewModel(VesselInventoryLocation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
