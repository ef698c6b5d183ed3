using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A remaining parts in vessel response, as its views show and edit it.
    /// </summary>
    public class RemainingPartsInVesselResponseViewModel : BaseEntityWrapper<RemainingPartsInVesselResponse>
    {
        #region Constructors

        public RemainingPartsInVesselResponseViewModel(RemainingPartsInVesselResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RemainingPartsInVesselResponse.VesselPartId"/>
        /// </summary>
        public string VesselPartId
        {
            get { return Entity?.VesselPartId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselPartId, value))
                {
                    Entity.VesselPartId = value;
                    RaisePropertyChanged(() => VesselPartId);
                }
            }
        }

        /// <summary>
        /// <see cref="RemainingPartsInVesselResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }

        #endregion
    }
}
