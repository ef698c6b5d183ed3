using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel responsible user, as its views show and edit it.
    /// </summary>
    public class VesselResponsibleUserViewModel : BaseEntityWrapper<VesselResponsibleUser>
    {
        #region Constructors

        public VesselResponsibleUserViewModel(VesselResponsibleUser entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesselResponsibleUserViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselResponsibleUser(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
