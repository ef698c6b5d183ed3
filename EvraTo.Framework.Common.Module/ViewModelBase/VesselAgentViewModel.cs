/*
 * Wraps a VesselAgent entity for its views; it adds no properties of its own and only forwards its
 * constructor arguments to the base wrapper.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel's port agent, as its views show it.
    /// </summary>
    public class VesselAgentViewModel : BaseEntityWrapper<VesselAgent>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given, so a null entity reaches the base unchanged.
        /// </summary>
        public VesselAgentViewModel(VesselAgent entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base wrapper's parameterless constructor.
        /// </summary>
        public VesselAgentViewModel()
        {
        }

        #endregion
    }
}
