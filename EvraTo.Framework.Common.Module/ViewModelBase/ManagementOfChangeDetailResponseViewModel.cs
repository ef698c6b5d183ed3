using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A management of change detail response, as its views show and edit it.
    /// </summary>
    public class ManagementOfChangeDetailResponseViewModel : BaseEntityWrapper<ManagementOfChangeDetailResponse>
    {
        #region Constructors

        public ManagementOfChangeDetailResponseViewModel(ManagementOfChangeDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.MocStatusEnum"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus MocStatusEnum
        {
            get { return Entity != null ? Entity.MocStatusEnum : default(EvraTo.DataServices.Shared.Enumerations.Vessel.MOCStatus); }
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
        /// <see cref="ManagementOfChangeDetailResponse.ModId"/>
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
        /// <see cref="ManagementOfChangeDetailResponse.VesselId"/>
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
        /// <see cref="ManagementOfChangeDetailResponse.IsMOCRejected"/>
        /// </summary>
        public bool IsMOCRejected
        {
            get { return Entity != null ? Entity.IsMOCRejected : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMOCRejected, value))
                {
                    Entity.IsMOCRejected = value;
                    RaisePropertyChanged(() => IsMOCRejected);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.IsMOCReopen"/>
        /// </summary>
        public bool IsMOCReopen
        {
            get { return Entity != null ? Entity.IsMOCReopen : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMOCReopen, value))
                {
                    Entity.IsMOCReopen = value;
                    RaisePropertyChanged(() => IsMOCReopen);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.RiskFactorDescription"/>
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
        /// <see cref="ManagementOfChangeDetailResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
            get { return Entity?.StatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.HasRescheduleWorkOrderViaMocLinked"/>
        /// </summary>
        public bool HasRescheduleWorkOrderViaMocLinked
        {
            get { return Entity != null ? Entity.HasRescheduleWorkOrderViaMocLinked : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasRescheduleWorkOrderViaMocLinked, value))
                {
                    Entity.HasRescheduleWorkOrderViaMocLinked = value;
                    RaisePropertyChanged(() => HasRescheduleWorkOrderViaMocLinked);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity?.Type; }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.RiskFactor"/>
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
        /// <see cref="ManagementOfChangeDetailResponse.RejectedComment"/>
        /// </summary>
        public string RejectedComment
        {
            get { return Entity?.RejectedComment; }
            set
            {
                if (Entity != null && !Equals(Entity.RejectedComment, value))
                {
                    Entity.RejectedComment = value;
                    RaisePropertyChanged(() => RejectedComment);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ReopenComment"/>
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
        /// <see cref="ManagementOfChangeDetailResponse.ClosedRemark"/>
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

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.Originator"/>
        /// </summary>
        public string Originator
        {
            get { return Entity?.Originator; }
            set
            {
                if (Entity != null && !Equals(Entity.Originator, value))
                {
                    Entity.Originator = value;
                    RaisePropertyChanged(() => Originator);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ReferenceNumber"/>
        /// </summary>
        public int ReferenceNumber
        {
            get { return Entity != null ? Entity.ReferenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ReferenceNumber, value))
                {
                    Entity.ReferenceNumber = value;
                    RaisePropertyChanged(() => ReferenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetailResponse.ObjectOfChange"/>
        /// </summary>
        public string ObjectOfChange
        {
            get { return Entity?.ObjectOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.ObjectOfChange, value))
                {
                    Entity.ObjectOfChange = value;
                    RaisePropertyChanged(() => ObjectOfChange);
                }
            }
        }

        #endregion
    }
}
