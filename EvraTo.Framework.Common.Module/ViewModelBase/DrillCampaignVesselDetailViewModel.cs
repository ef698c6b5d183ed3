using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill campaign vessel detail, as its views show and edit it.
    /// </summary>
    public class DrillCampaignVesselDetailViewModel : BaseEntityWrapper<DrillCampaignVesselDetail>
    {
        #region Constructors

        public DrillCampaignVesselDetailViewModel(DrillCampaignVesselDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignVesselDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignVesselDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DcdId"/>
        /// </summary>
        public string DcdId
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
        /// <see cref="DrillCampaignVesselDetail.DclIdCategory"/>
        /// </summary>
        public string DclIdCategory
        {
            get { return Entity?.DclIdCategory; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdCategory, value))
                {
                    Entity.DclIdCategory = value;
                    RaisePropertyChanged(() => DclIdCategory);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.VdcId"/>
        /// </summary>
        public string VdcId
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

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DclIDGroup"/>
        /// </summary>
        public string DclIDGroup
        {
            get { return Entity?.DclIDGroup; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIDGroup, value))
                {
                    Entity.DclIDGroup = value;
                    RaisePropertyChanged(() => DclIDGroup);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.VdcIntervalValue"/>
        /// </summary>
        public int? VdcIntervalValue
        {
            get { return Entity?.VdcIntervalValue; }
            set
            {
                if (Entity != null && !Equals(Entity.VdcIntervalValue, value))
                {
                    Entity.VdcIntervalValue = value;
                    RaisePropertyChanged(() => VdcIntervalValue);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.PjiIntervalType"/>
        /// </summary>
        public string PjiIntervalType
        {
            get { return Entity?.PjiIntervalType; }
            set
            {
                if (Entity != null && !Equals(Entity.PjiIntervalType, value))
                {
                    Entity.PjiIntervalType = value;
                    RaisePropertyChanged(() => PjiIntervalType);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.RnkIDResponsibility"/>
        /// </summary>
        public string RnkIDResponsibility
        {
            get { return Entity?.RnkIDResponsibility; }
            set
            {
                if (Entity != null && !Equals(Entity.RnkIDResponsibility, value))
                {
                    Entity.RnkIDResponsibility = value;
                    RaisePropertyChanged(() => RnkIDResponsibility);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.DclIdType"/>
        /// </summary>
        public string DclIdType
        {
            get { return Entity?.DclIdType; }
            set
            {
                if (Entity != null && !Equals(Entity.DclIdType, value))
                {
                    Entity.DclIdType = value;
                    RaisePropertyChanged(() => DclIdType);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity?.CategoryName; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                }
            }
        }

        #endregion
    }
}
