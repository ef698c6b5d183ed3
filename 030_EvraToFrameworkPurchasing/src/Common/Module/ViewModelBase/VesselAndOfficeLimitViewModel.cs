/*
 * Wraps a VesselAndOfficeLimit entity for its views through BaseEntityWrapper and adds no
 * properties of its own.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel and office limit, as its views show and edit it.
    /// </summary>
    public class VesselAndOfficeLimitViewModel : BaseEntityWrapper<VesselAndOfficeLimit>
    {
        #region Constructors

        public VesselAndOfficeLimitViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and always passes false as the base's third flag, while the
        /// new-record constructor of VesselServiceRequestViewModel passes true.
        /// </summary>
        public VesselAndOfficeLimitViewModel(VesselAndOfficeLimit entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
