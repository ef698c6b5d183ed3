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
    /// A vessel of a drill campaign, as the campaign's vessel search lists it.
    /// </summary>
    public class DrillCampaignVesselSearchDetailViewModel : BaseEntityWrapper<DrillCampaignVesselSearchDetail>
    {
        #region Constructors

        public DrillCampaignVesselSearchDetailViewModel(DrillCampaignVesselSearchDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrillCampaignVesselSearchDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrillCampaignVesselSearchDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.VdcId"/>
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
        /// <see cref="DrillCampaignVesselSearchDetail.CurrentdueDate"/>
        /// </summary>
        public DateTime? CurrentdueDate
        {
            get { return Entity?.CurrentdueDate; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrentdueDate, value))
                {
                    Entity.CurrentdueDate = value;
                    RaisePropertyChanged(() => CurrentdueDate);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.ReqRescheduledDate"/>
        /// </summary>
        public DateTime? ReqRescheduledDate
        {
            get { return Entity?.ReqRescheduledDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqRescheduledDate, value))
                {
                    Entity.ReqRescheduledDate = value;
                    RaisePropertyChanged(() => ReqRescheduledDate);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IntervalValue"/>
        /// </summary>
        public int? IntervalValue
        {
            get { return Entity?.IntervalValue; }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalValue, value))
                {
                    Entity.IntervalValue = value;
                    RaisePropertyChanged(() => IntervalValue);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.IntervalTypeShortCode"/>
        /// </summary>
        public string IntervalTypeShortCode
        {
            get { return Entity?.IntervalTypeShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.IntervalTypeShortCode, value))
                {
                    Entity.IntervalTypeShortCode = value;
                    RaisePropertyChanged(() => IntervalTypeShortCode);
                }
            }
        }

        /// <summary>
        /// <see cref="DrillCampaignVesselSearchDetail.CategoryName"/>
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
        /// <see cref="DrillCampaignVesselSearchDetail.GroupId"/>
        /// </summary>
        public string GroupId
        {
            get { return Entity?.GroupId; }
            set
            {
                if (Entity != null && !Equals(Entity.GroupId, value))
                {
                    Entity.GroupId = value;
                    RaisePropertyChanged(() => GroupId);
                }
            }
        }

        #endregion
    }
}
