using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew requirement: a berth on a vessel to fill, and its recruitment details.
    /// </summary>
    public class CrewRequirementMainViewModel : BaseEntityWrapper<CrewRequirementMain>
    {
        #region Constructors

        public CrewRequirementMainViewModel(CrewRequirementMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewRequirementMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewRequirementMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewRequirementMain.RequirementId"/>
        /// </summary>
        public string RequirementId
        {
            get { return Entity?.RequirementId; }
            set
            {
                if (Entity != null && !Equals(Entity.RequirementId, value))
                {
                    Entity.RequirementId = value;
                    RaisePropertyChanged(() => RequirementId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselId"/>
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
        /// <see cref="CrewRequirementMain.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity?.BerthId; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.StatusId"/>
        /// </summary>
        public int? StatusId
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
        /// <see cref="CrewRequirementMain.ReqSubStatus"/>
        /// </summary>
        public int? ReqSubStatus
        {
            get { return Entity?.ReqSubStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqSubStatus, value))
                {
                    Entity.ReqSubStatus = value;
                    RaisePropertyChanged(() => ReqSubStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselName"/>
        /// </summary>
        public string VesselName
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
        /// <see cref="CrewRequirementMain.ReqCancelNotes"/>
        /// </summary>
        public string ReqCancelNotes
        {
            get { return Entity?.ReqCancelNotes; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqCancelNotes, value))
                {
                    Entity.ReqCancelNotes = value;
                    RaisePropertyChanged(() => ReqCancelNotes);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.CrewPoolId"/>
        /// </summary>
        public string CrewPoolId
        {
            get { return Entity?.CrewPoolId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPoolId, value))
                {
                    Entity.CrewPoolId = value;
                    RaisePropertyChanged(() => CrewPoolId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.RecruitmentReasonId"/>
        /// </summary>
        public string RecruitmentReasonId
        {
            get { return Entity?.RecruitmentReasonId; }
            set
            {
                if (Entity != null && !Equals(Entity.RecruitmentReasonId, value))
                {
                    Entity.RecruitmentReasonId = value;
                    RaisePropertyChanged(() => RecruitmentReasonId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.IsCriticalRequirement"/>
        /// </summary>
        public bool? IsCriticalRequirement
        {
            get { return Entity?.IsCriticalRequirement; }
            set
            {
                if (Entity != null && !Equals(Entity.IsCriticalRequirement, value))
                {
                    Entity.IsCriticalRequirement = value;
                    RaisePropertyChanged(() => IsCriticalRequirement);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.DateReceived"/>
        /// </summary>
        public DateTime? DateReceived
        {
            get { return Entity?.DateReceived; }
            set
            {
                if (Entity != null && !Equals(Entity.DateReceived, value))
                {
                    Entity.DateReceived = value;
                    RaisePropertyChanged(() => DateReceived);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.AssignedRecruiter"/>
        /// </summary>
        public string AssignedRecruiter
        {
            get { return Entity?.AssignedRecruiter; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignedRecruiter, value))
                {
                    Entity.AssignedRecruiter = value;
                    RaisePropertyChanged(() => AssignedRecruiter);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselDeadWeight"/>
        /// </summary>
        public int? VesselDeadWeight
        {
            get { return Entity?.VesselDeadWeight; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselDeadWeight, value))
                {
                    Entity.VesselDeadWeight = value;
                    RaisePropertyChanged(() => VesselDeadWeight);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselGrossTonnage"/>
        /// </summary>
        public float? VesselGrossTonnage
        {
            get { return Entity?.VesselGrossTonnage; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselGrossTonnage, value))
                {
                    Entity.VesselGrossTonnage = value;
                    RaisePropertyChanged(() => VesselGrossTonnage);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselBuiltYear"/>
        /// </summary>
        public string VesselBuiltYear
        {
            get { return Entity?.VesselBuiltYear; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselBuiltYear, value))
                {
                    Entity.VesselBuiltYear = value;
                    RaisePropertyChanged(() => VesselBuiltYear);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.EngineMaker"/>
        /// </summary>
        public string EngineMaker
        {
            get { return Entity?.EngineMaker; }
            set
            {
                if (Entity != null && !Equals(Entity.EngineMaker, value))
                {
                    Entity.EngineMaker = value;
                    RaisePropertyChanged(() => EngineMaker);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.NumberOfBerths"/>
        /// </summary>
        public int? NumberOfBerths
        {
            get { return Entity?.NumberOfBerths; }
            set
            {
                if (Entity != null && !Equals(Entity.NumberOfBerths, value))
                {
                    Entity.NumberOfBerths = value;
                    RaisePropertyChanged(() => NumberOfBerths);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity?.ContractLengthUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselTypeId"/>
        /// </summary>
        public string VesselTypeId
        {
            get { return Entity?.VesselTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeId, value))
                {
                    Entity.VesselTypeId = value;
                    RaisePropertyChanged(() => VesselTypeId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.VesselFlag"/>
        /// </summary>
        public string VesselFlag
        {
            get { return Entity?.VesselFlag; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselFlag, value))
                {
                    Entity.VesselFlag = value;
                    RaisePropertyChanged(() => VesselFlag);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.SupplyType"/>
        /// </summary>
        public string SupplyType
        {
            get { return Entity?.SupplyType; }
            set
            {
                if (Entity != null && !Equals(Entity.SupplyType, value))
                {
                    Entity.SupplyType = value;
                    RaisePropertyChanged(() => SupplyType);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.OperationArea"/>
        /// </summary>
        public string OperationArea
        {
            get { return Entity?.OperationArea; }
            set
            {
                if (Entity != null && !Equals(Entity.OperationArea, value))
                {
                    Entity.OperationArea = value;
                    RaisePropertyChanged(() => OperationArea);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.Charter"/>
        /// </summary>
        public string Charter
        {
            get { return Entity?.Charter; }
            set
            {
                if (Entity != null && !Equals(Entity.Charter, value))
                {
                    Entity.Charter = value;
                    RaisePropertyChanged(() => Charter);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ReqCplIdRecruitment"/>
        /// </summary>
        public string ReqCplIdRecruitment
        {
            get { return Entity?.ReqCplIdRecruitment; }
            set
            {
                if (Entity != null && !Equals(Entity.ReqCplIdRecruitment, value))
                {
                    Entity.ReqCplIdRecruitment = value;
                    RaisePropertyChanged(() => ReqCplIdRecruitment);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewRequirementMain.ContractTypeId"/>
        /// </summary>
        public int? ContractTypeId
        {
            get { return Entity?.ContractTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractTypeId, value))
                {
                    Entity.ContractTypeId = value;
                    RaisePropertyChanged(() => ContractTypeId);
                }
            }
        }

        #endregion
    }
}
