using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign of the drill campaign maintainer.
    /// </summary>
    public class DrillCampaignMaintainerDetailViewModel : BaseEntityWrapper<DrillCampaignMaintainerDetail>
    {
        #region Constructors

        public DrillCampaignMaintainerDetailViewModel(DrillCampaignMaintainerDetail entity, INavigationContext navigationContext, bool isNew = false)
            : base(entity, navigationContext, isNew)
        {
        }

        public DrillCampaignMaintainerDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.DcdId"/>
        /// </summary>
        public string? DcdId
        {
            get { return Entity?.DcdId; }
            set
            {
                if (Entity != null && !Equals(Entity.DcdId, value))
                {
                    Entity.DcdId = value;
                    RaisePropertyChanged(() => DcdId);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.Description"/>
        /// </summary>
        public string? Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.VesselId"/>
        /// </summary>
        public string? VesselId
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

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.Category"/>
        /// </summary>
        public DrillCampaignCategory? Category
        {
            get { return Entity?.Category; }
            set
            {
                if (Entity != null && !Equals(Entity.Category, value))
                {
                    Entity.Category = value;
                    RaisePropertyChanged(() => Category);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.VesselName"/>
        /// </summary>
        public string? VesselName
        {
            get { return Entity?.VesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignMaintainerDetail.VdcId"/>
        /// </summary>
        public string? VdcId
        {
            get { return Entity?.VdcId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdcId, value))
                {
                    Entity.VdcId = value;
                    RaisePropertyChanged(() => VdcId);
                }
            }
        }

        #endregion
    }
}
