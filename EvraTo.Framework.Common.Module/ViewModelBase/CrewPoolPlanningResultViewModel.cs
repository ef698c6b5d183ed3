using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A berth of the crew pool planning result, with its onboard crew member and reliever.
    /// </summary>
    public class CrewPoolPlanningResultViewModel : BaseEntityWrapper<CrewPoolPlanningResult>
    {
        #region Constructors

        public CrewPoolPlanningResultViewModel(CrewPoolPlanningResult entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BerthId"/>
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
        /// <see cref="CrewPoolPlanningResult.ReliverPlanningStatus"/>
        /// </summary>
        public string ReliverPlanningStatus
        {
            get { return Entity?.ReliverPlanningStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverPlanningStatus, value))
                {
                    Entity.ReliverPlanningStatus = value;
                    RaisePropertyChanged(() => ReliverPlanningStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverCrewId"/>
        /// </summary>
        public string RelieverCrewId
        {
            get { return Entity?.RelieverCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverCrewId, value))
                {
                    Entity.RelieverCrewId = value;
                    RaisePropertyChanged(() => RelieverCrewId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverServiceId"/>
        /// </summary>
        public string ReliverServiceId
        {
            get { return Entity?.ReliverServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverServiceId, value))
                {
                    Entity.ReliverServiceId = value;
                    RaisePropertyChanged(() => ReliverServiceId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardVesselId"/>
        /// </summary>
        public string OnBoardVesselId
        {
            get { return Entity?.OnBoardVesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardVesselId, value))
                {
                    Entity.OnBoardVesselId = value;
                    RaisePropertyChanged(() => OnBoardVesselId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BerthDuration"/>
        /// </summary>
        public int? BerthDuration
        {
            get { return Entity?.BerthDuration; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthDuration, value))
                {
                    Entity.BerthDuration = value;
                    RaisePropertyChanged(() => BerthDuration);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BudgetedRankId"/>
        /// </summary>
        public string BudgetedRankId
        {
            get { return Entity?.BudgetedRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetedRankId, value))
                {
                    Entity.BudgetedRankId = value;
                    RaisePropertyChanged(() => BudgetedRankId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.HasVesselEditPermission"/>
        /// </summary>
        public bool HasVesselEditPermission
        {
            get { return Entity != null ? Entity.HasVesselEditPermission : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasVesselEditPermission, value))
                {
                    Entity.HasVesselEditPermission = value;
                    RaisePropertyChanged(() => HasVesselEditPermission);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardSignOff"/>
        /// </summary>
        public DateTime? OnBoardSignOff
        {
            get { return Entity?.OnBoardSignOff; }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardSignOff, value))
                {
                    Entity.OnBoardSignOff = value;
                    RaisePropertyChanged(() => OnBoardSignOff);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.PlannedVesselName"/>
        /// </summary>
        public string PlannedVesselName
        {
            get { return Entity?.PlannedVesselName; }
            set
            {
                if (Entity != null && !Equals(Entity.PlannedVesselName, value))
                {
                    Entity.PlannedVesselName = value;
                    RaisePropertyChanged(() => PlannedVesselName);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsBerthExpired"/>
        /// </summary>
        public bool IsBerthExpired
        {
            get { return Entity != null ? Entity.IsBerthExpired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsBerthExpired, value))
                {
                    Entity.IsBerthExpired = value;
                    RaisePropertyChanged(() => IsBerthExpired);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.LOIStatus"/>
        /// </summary>
        public string LOIStatus
        {
            get { return Entity?.LOIStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.LOIStatus, value))
                {
                    Entity.LOIStatus = value;
                    RaisePropertyChanged(() => LOIStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsUserTPA"/>
        /// </summary>
        public bool IsUserTPA
        {
            get { return Entity != null ? Entity.IsUserTPA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    RaisePropertyChanged(() => IsUserTPA);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsRelieverNotRequired"/>
        /// </summary>
        public bool IsRelieverNotRequired
        {
            get { return Entity != null ? Entity.IsRelieverNotRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverNotRequired, value))
                {
                    Entity.IsRelieverNotRequired = value;
                    RaisePropertyChanged(() => IsRelieverNotRequired);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.AssignmentNotificationId"/>
        /// </summary>
        public string AssignmentNotificationId
        {
            get { return Entity?.AssignmentNotificationId; }
            set
            {
                if (Entity != null && !Equals(Entity.AssignmentNotificationId, value))
                {
                    Entity.AssignmentNotificationId = value;
                    RaisePropertyChanged(() => AssignmentNotificationId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BerthDurationUnit"/>
        /// </summary>
        public string BerthDurationUnit
        {
            get { return Entity?.BerthDurationUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.BerthDurationUnit, value))
                {
                    Entity.BerthDurationUnit = value;
                    RaisePropertyChanged(() => BerthDurationUnit);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RankCategoryId"/>
        /// </summary>
        public string RankCategoryId
        {
            get { return Entity?.RankCategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankCategoryId, value))
                {
                    Entity.RankCategoryId = value;
                    RaisePropertyChanged(() => RankCategoryId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.PlanToJoin"/>
        /// </summary>
        public DateTime? PlanToJoin
        {
            get { return Entity?.PlanToJoin; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanToJoin, value))
                {
                    Entity.PlanToJoin = value;
                    RaisePropertyChanged(() => PlanToJoin);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverEndDate"/>
        /// </summary>
        public DateTime? RelieverEndDate
        {
            get { return Entity?.RelieverEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverEndDate, value))
                {
                    Entity.RelieverEndDate = value;
                    RaisePropertyChanged(() => RelieverEndDate);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewRequirementId"/>
        /// </summary>
        public string CrewRequirementId
        {
            get { return Entity?.CrewRequirementId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewRequirementId, value))
                {
                    Entity.CrewRequirementId = value;
                    RaisePropertyChanged(() => CrewRequirementId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverRankId"/>
        /// </summary>
        public string RelieverRankId
        {
            get { return Entity?.RelieverRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverRankId, value))
                {
                    Entity.RelieverRankId = value;
                    RaisePropertyChanged(() => RelieverRankId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BudgetedRankDescription"/>
        /// </summary>
        public string BudgetedRankDescription
        {
            get { return Entity?.BudgetedRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetedRankDescription, value))
                {
                    Entity.BudgetedRankDescription = value;
                    RaisePropertyChanged(() => BudgetedRankDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.BudgetedRank"/>
        /// </summary>
        public string BudgetedRank
        {
            get { return Entity?.BudgetedRank; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetedRank, value))
                {
                    Entity.BudgetedRank = value;
                    RaisePropertyChanged(() => BudgetedRank);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardSignOn"/>
        /// </summary>
        public DateTime? OnBoardSignOn
        {
            get { return Entity?.OnBoardSignOn; }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardSignOn, value))
                {
                    Entity.OnBoardSignOn = value;
                    RaisePropertyChanged(() => OnBoardSignOn);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.HasAccessForPlanOnBerth"/>
        /// </summary>
        public bool HasAccessForPlanOnBerth
        {
            get { return Entity != null ? Entity.HasAccessForPlanOnBerth : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HasAccessForPlanOnBerth, value))
                {
                    Entity.HasAccessForPlanOnBerth = value;
                    RaisePropertyChanged(() => HasAccessForPlanOnBerth);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.OnBoardServiceId"/>
        /// </summary>
        public string OnBoardServiceId
        {
            get { return Entity?.OnBoardServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.OnBoardServiceId, value))
                {
                    Entity.OnBoardServiceId = value;
                    RaisePropertyChanged(() => OnBoardServiceId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverMobilisationCellId"/>
        /// </summary>
        public string RelieverMobilisationCellId
        {
            get { return Entity?.RelieverMobilisationCellId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverMobilisationCellId, value))
                {
                    Entity.RelieverMobilisationCellId = value;
                    RaisePropertyChanged(() => RelieverMobilisationCellId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.RelieverLineupId"/>
        /// </summary>
        public string RelieverLineupId
        {
            get { return Entity?.RelieverLineupId; }
            set
            {
                if (Entity != null && !Equals(Entity.RelieverLineupId, value))
                {
                    Entity.RelieverLineupId = value;
                    RaisePropertyChanged(() => RelieverLineupId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.PlannedVesselType"/>
        /// </summary>
        public string PlannedVesselType
        {
            get { return Entity?.PlannedVesselType; }
            set
            {
                if (Entity != null && !Equals(Entity.PlannedVesselType, value))
                {
                    Entity.PlannedVesselType = value;
                    RaisePropertyChanged(() => PlannedVesselType);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsFowardPlanningApplicable"/>
        /// </summary>
        public bool IsFowardPlanningApplicable
        {
            get { return Entity != null ? Entity.IsFowardPlanningApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFowardPlanningApplicable, value))
                {
                    Entity.IsFowardPlanningApplicable = value;
                    RaisePropertyChanged(() => IsFowardPlanningApplicable);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverCrewForeName"/>
        /// </summary>
        public string ReliverCrewForeName
        {
            get { return Entity?.ReliverCrewForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverCrewForeName, value))
                {
                    Entity.ReliverCrewForeName = value;
                    RaisePropertyChanged(() => ReliverCrewForeName);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ReliverCrewSurName"/>
        /// </summary>
        public string ReliverCrewSurName
        {
            get { return Entity?.ReliverCrewSurName; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliverCrewSurName, value))
                {
                    Entity.ReliverCrewSurName = value;
                    RaisePropertyChanged(() => ReliverCrewSurName);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.VesselType"/>
        /// </summary>
        public string VesselType
        {
            get { return Entity?.VesselType; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselType, value))
                {
                    Entity.VesselType = value;
                    RaisePropertyChanged(() => VesselType);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.ContractUnit"/>
        /// </summary>
        public string ContractUnit
        {
            get { return Entity?.ContractUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractUnit, value))
                {
                    Entity.ContractUnit = value;
                    RaisePropertyChanged(() => ContractUnit);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsPlanningApplicable"/>
        /// </summary>
        public bool IsPlanningApplicable
        {
            get { return Entity != null ? Entity.IsPlanningApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPlanningApplicable, value))
                {
                    Entity.IsPlanningApplicable = value;
                    RaisePropertyChanged(() => IsPlanningApplicable);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.CrewContractDetailId"/>
        /// </summary>
        public string CrewContractDetailId
        {
            get { return Entity?.CrewContractDetailId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewContractDetailId, value))
                {
                    Entity.CrewContractDetailId = value;
                    RaisePropertyChanged(() => CrewContractDetailId);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsRelieverWagesApplicable"/>
        /// </summary>
        public bool IsRelieverWagesApplicable
        {
            get { return Entity != null ? Entity.IsRelieverWagesApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRelieverWagesApplicable, value))
                {
                    Entity.IsRelieverWagesApplicable = value;
                    RaisePropertyChanged(() => IsRelieverWagesApplicable);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewPoolPlanningResult.IsNANProcessRequired"/>
        /// </summary>
        public bool? IsNANProcessRequired
        {
            get { return Entity?.IsNANProcessRequired; }
            set
            {
                if (Entity != null && !Equals(Entity.IsNANProcessRequired, value))
                {
                    Entity.IsNANProcessRequired = value;
                    RaisePropertyChanged(() => IsNANProcessRequired);
                }
            }
        }

        #endregion
    }
}
