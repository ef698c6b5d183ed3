using System;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office management of change detail response, as its views show and edit it.
    /// </summary>
    public class OfficeManagementOfChangeDetailResponseViewModel : BaseEntityWrapper<OfficeManagementOfChangeDetailResponse>
    {
        #region Constructors

        public OfficeManagementOfChangeDetailResponseViewModel(OfficeManagementOfChangeDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity?.ModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.MocStatusEnum"/>
        /// </summary>
        public MOCStatus MocStatusEnum
        {
            get { return Entity != null ? Entity.MocStatusEnum : default(MOCStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.MocStatusEnum, value))
                {
                    Entity.MocStatusEnum = value;
                    RaisePropertyChanged(() => MocStatusEnum);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.VesselId"/>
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

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.RiskFactorDescription"/>
        /// </summary>
        public string RiskFactorDescription
        {
            get { return Entity?.RiskFactorDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDescription, value))
                {
                    Entity.RiskFactorDescription = value;
                    RaisePropertyChanged(() => RiskFactorDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.RiskFactor"/>
        /// </summary>
        public int RiskFactor
        {
            get { return Entity != null ? Entity.RiskFactor : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactor, value))
                {
                    Entity.RiskFactor = value;
                    RaisePropertyChanged(() => RiskFactor);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.ReopenComment"/>
        /// </summary>
        public string ReopenComment
        {
            get { return Entity?.ReopenComment; }
            set
            {
                if (Entity != null && !Equals(Entity.ReopenComment, value))
                {
                    Entity.ReopenComment = value;
                    RaisePropertyChanged(() => ReopenComment);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeManagementOfChangeDetailResponse.ClosedRemark"/>
        /// </summary>
        public string ClosedRemark
        {
            get { return Entity?.ClosedRemark; }
            set
            {
                if (Entity != null && !Equals(Entity.ClosedRemark, value))
                {
                    Entity.ClosedRemark = value;
                    RaisePropertyChanged(() => ClosedRemark);
                }
            }
        }

        #endregion
    }
}
