using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DrillCampaignMaintainer
{
    /// <summary>
    /// A drill campaign maintainer vessel details, as its views show and edit it.
    /// </summary>
    public class DrillCampaignMaintainerVesselDetailsViewModel : BaseEntityWrapper<DrillCampaignMaintainerVesselDetails>
    {
        #region Constructors

        public DrillCampaignMaintainerVesselDetailsViewModel(DrillCampaignMaintainerVesselDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public DrillCampaignMaintainerVesselDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.ClientId"/>
        /// </summary>
        public string? ClientId
        {
            get { return Entity != null ? Entity.ClientId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.Flag"/>
        /// </summary>
        public string? Flag
        {
            get { return Entity != null ? Entity.Flag : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.Flag, value))
                {
                    Entity.Flag = value;
                    RaisePropertyChanged(() => Flag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.FleetId"/>
        /// </summary>
        public string? FleetId
        {
            get { return Entity != null ? Entity.FleetId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.OfficeId"/>
        /// </summary>
        public string? OfficeId
        {
            get { return Entity != null ? Entity.OfficeId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.OfficeId, value))
                {
                    Entity.OfficeId = value;
                    RaisePropertyChanged(() => OfficeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesGenTypeId"/>
        /// </summary>
        public string? VesGenTypeId
        {
            get { return Entity != null ? Entity.VesGenTypeId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesGenTypeId, value))
                {
                    Entity.VesGenTypeId = value;
                    RaisePropertyChanged(() => VesGenTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesselId"/>
        /// </summary>
        public string? VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesselName"/>
        /// </summary>
        public string? VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VesselType"/>
        /// </summary>
        public string? VesselType
        {
            get { return Entity != null ? Entity.VesselType : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerVesselDetails.VtyId"/>
        /// </summary>
        public string? VtyId
        {
            get { return Entity != null ? Entity.VtyId : default(string?); }
            set
            {
                if (Entity != null && !Equals(Entity.VtyId, value))
                {
                    Entity.VtyId = value;
                    RaisePropertyChanged(() => VtyId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
