using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic schedule task, as its views show and edit it.
    /// </summary>
    public class GenericScheduleTaskViewModel : BaseEntityWrapper<GenericScheduleTask>
    {
        #region Constructors

        public GenericScheduleTaskViewModel(GenericScheduleTask entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericScheduleTask.JobIntervalTypeId"/>
        /// </summary>
        public string JobIntervalTypeId
        {
            get { return Entity?.JobIntervalTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobIntervalTypeId, value))
                {
                    Entity.JobIntervalTypeId = value;
                    RaisePropertyChanged(() => JobIntervalTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.MakerName"/>
        /// </summary>
        public string MakerName
        {
            get { return Entity?.MakerName; }
            set
            {
                if (Entity != null && !Equals(Entity.MakerName, value))
                {
                    Entity.MakerName = value;
                    RaisePropertyChanged(() => MakerName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ResponsibleDepartment"/>
        /// </summary>
        public string ResponsibleDepartment
        {
            get { return Entity?.ResponsibleDepartment; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibleDepartment, value))
                {
                    Entity.ResponsibleDepartment = value;
                    RaisePropertyChanged(() => ResponsibleDepartment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ResponsibleDepartmentId"/>
        /// </summary>
        public string ResponsibleDepartmentId
        {
            get { return Entity?.ResponsibleDepartmentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibleDepartmentId, value))
                {
                    Entity.ResponsibleDepartmentId = value;
                    RaisePropertyChanged(() => ResponsibleDepartmentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ResponsibleRank"/>
        /// </summary>
        public string ResponsibleRank
        {
            get { return Entity?.ResponsibleRank; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibleRank, value))
                {
                    Entity.ResponsibleRank = value;
                    RaisePropertyChanged(() => ResponsibleRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ResponsibleRankId"/>
        /// </summary>
        public string ResponsibleRankId
        {
            get { return Entity?.ResponsibleRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibleRankId, value))
                {
                    Entity.ResponsibleRankId = value;
                    RaisePropertyChanged(() => ResponsibleRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ResponsibleRankShortCode"/>
        /// </summary>
        public string ResponsibleRankShortCode
        {
            get { return Entity?.ResponsibleRankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ResponsibleRankShortCode, value))
                {
                    Entity.ResponsibleRankShortCode = value;
                    RaisePropertyChanged(() => ResponsibleRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ApproverRank"/>
        /// </summary>
        public string ApproverRank
        {
            get { return Entity?.ApproverRank; }
            set
            {
                if (Entity != null && !Equals(Entity.ApproverRank, value))
                {
                    Entity.ApproverRank = value;
                    RaisePropertyChanged(() => ApproverRank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ApproverRankId"/>
        /// </summary>
        public string ApproverRankId
        {
            get { return Entity?.ApproverRankId; }
            set
            {
                if (Entity != null && !Equals(Entity.ApproverRankId, value))
                {
                    Entity.ApproverRankId = value;
                    RaisePropertyChanged(() => ApproverRankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.ApproverRankShortCode"/>
        /// </summary>
        public string ApproverRankShortCode
        {
            get { return Entity?.ApproverRankShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ApproverRankShortCode, value))
                {
                    Entity.ApproverRankShortCode = value;
                    RaisePropertyChanged(() => ApproverRankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.JobDescription"/>
        /// </summary>
        public JobDescription JobDescription
        {
            get { return Entity != null ? Entity.JobDescription : default(JobDescription); }
            set
            {
                if (Entity != null && !Equals(Entity.JobDescription, value))
                {
                    Entity.JobDescription = value;
                    RaisePropertyChanged(() => JobDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.JobTypeId"/>
        /// </summary>
        public string JobTypeId
        {
            get { return Entity != null ? Entity.JobTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JobTypeId, value))
                {
                    Entity.JobTypeId = value;
                    RaisePropertyChanged(() => JobTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.PjbId"/>
        /// </summary>
        public string PjbId
        {
            get { return Entity != null ? Entity.PjbId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PjbId, value))
                {
                    Entity.PjbId = value;
                    RaisePropertyChanged(() => PjbId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericScheduleTask.PstId"/>
        /// </summary>
        public string PstId
        {
            get { return Entity != null ? Entity.PstId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PstId, value))
                {
                    Entity.PstId = value;
                    RaisePropertyChanged(() => PstId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
