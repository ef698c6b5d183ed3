using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service record, as its views show and edit it.
    /// </summary>
    public class CrewServiceRecordViewModel : BaseEntityWrapper<CrewServiceRecord>
    {
        #region Constructors

        public CrewServiceRecordViewModel(CrewServiceRecord entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewServiceRecordViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewServiceRecord(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public CrewServiceRecordViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewServiceRecord.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.CrewId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.SetActiveStatusId"/>
        /// </summary>
        public int? SetActiveStatusId
        {
            get { return Entity?.SetActiveStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.SetActiveStatusId, value))
                {
                    Entity.SetActiveStatusId = value;
                    RaisePropertyChanged(() => SetActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity?.PlanningStatusId; }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.ContractStartDate"/>
        /// </summary>
        public DateTime? ContractStartDate
        {
            get { return Entity?.ContractStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractStartDate, value))
                {
                    Entity.ContractStartDate = value;
                    RaisePropertyChanged(() => ContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.ContractEndDate"/>
        /// </summary>
        public DateTime? ContractEndDate
        {
            get { return Entity?.ContractEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractEndDate, value))
                {
                    Entity.ContractEndDate = value;
                    RaisePropertyChanged(() => ContractEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.VesselName"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.VesselId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.VesselFlag"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.RankId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.BackgroundColor"/>
        /// </summary>
        public string BackgroundColor
        {
            get { return Entity?.BackgroundColor; }
            set
            {
                if (Entity != null && !Equals(Entity.BackgroundColor, value))
                {
                    Entity.BackgroundColor = value;
                    RaisePropertyChanged(() => BackgroundColor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.CrewStatusId"/>
        /// </summary>
        public string CrewStatusId
        {
            get { return Entity != null ? Entity.CrewStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewStatusId, value))
                {
                    Entity.CrewStatusId = value;
                    RaisePropertyChanged(() => CrewStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.IsAvailabilityRecord"/>
        /// </summary>
        public bool IsAvailabilityRecord
        {
            get { return Entity != null ? Entity.IsAvailabilityRecord : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsAvailabilityRecord, value))
                {
                    Entity.IsAvailabilityRecord = value;
                    RaisePropertyChanged(() => IsAvailabilityRecord);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.IsOverlap"/>
        /// </summary>
        public bool IsOverlap
        {
            get { return Entity != null ? Entity.IsOverlap : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOverlap, value))
                {
                    Entity.IsOverlap = value;
                    RaisePropertyChanged(() => IsOverlap);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewServiceRecord.IsTravelRecord"/>
        /// </summary>
        public bool IsTravelRecord
        {
            get { return Entity != null ? Entity.IsTravelRecord : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTravelRecord, value))
                {
                    Entity.IsTravelRecord = value;
                    RaisePropertyChanged(() => IsTravelRecord);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
