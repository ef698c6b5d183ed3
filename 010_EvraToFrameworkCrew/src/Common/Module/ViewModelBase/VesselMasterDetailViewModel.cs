/*
 * Wraps a VesselMasterDetail for editing. Each property reads the entity's value, or null when
 * there is no entity. A setter writes through only when an entity exists and the value differs,
 * and then raises the change and calls AddConditionalIsDirty.
 */
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel master detail, as its views show and edit it.
    /// </summary>
    public class VesselMasterDetailViewModel : BaseEntityWrapper<VesselMasterDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, together with the caller's dirty-marking and
        /// delete-confirmation choices.
        /// </summary>
        public VesselMasterDetailViewModel(VesselMasterDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselMasterDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // An unchanged value or a missing entity does nothing: there is no notification
                // and no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselMasterDetail.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                // Equals compares the two strings by value, so assigning an equal name is ignored.
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
