using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic job detail, as its views show and edit it.
    /// </summary>
    public class GenericJobDetailViewModel : BaseEntityWrapper<GenericJobDetail>
    {
        #region Constructors

        public GenericJobDetailViewModel(GenericJobDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericJobDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericJobDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericJobDetail.CbtId"/>
        /// </summary>
        public string CbtId
        {
            get { return Entity?.CbtId; }
            set
            {
                if (Entity != null && !Equals(Entity.CbtId, value))
                {
                    Entity.CbtId = value;
                    RaisePropertyChanged(() => CbtId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjbId"/>
        /// </summary>
        public string PjbId
        {
            get { return Entity?.PjbId; }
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
        /// <see cref="GenericJobDetail.JobName"/>
        /// </summary>
        public string JobName
        {
            get { return Entity?.JobName; }
            set
            {
                if (Entity != null && !Equals(Entity.JobName, value))
                {
                    Entity.JobName = value;
                    RaisePropertyChanged(() => JobName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjcId"/>
        /// </summary>
        public string PjcId
        {
            get { return Entity?.PjcId; }
            set
            {
                if (Entity != null && !Equals(Entity.PjcId, value))
                {
                    Entity.PjcId = value;
                    RaisePropertyChanged(() => PjcId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjlId"/>
        /// </summary>
        public string PjlId
        {
            get { return Entity?.PjlId; }
            set
            {
                if (Entity != null && !Equals(Entity.PjlId, value))
                {
                    Entity.PjlId = value;
                    RaisePropertyChanged(() => PjlId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.IndicationtypeId"/>
        /// </summary>
        public string IndicationtypeId
        {
            get { return Entity?.IndicationtypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.IndicationtypeId, value))
                {
                    Entity.IndicationtypeId = value;
                    RaisePropertyChanged(() => IndicationtypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PgrId"/>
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
        /// <see cref="GenericJobDetail.RequiredHODApproval"/>
        /// </summary>
        public bool RequiredHODApproval
        {
            get { return Entity != null ? Entity.RequiredHODApproval : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RequiredHODApproval, value))
                {
                    Entity.RequiredHODApproval = value;
                    RaisePropertyChanged(() => RequiredHODApproval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.ScheduleBasedOnId"/>
        /// </summary>
        public string ScheduleBasedOnId
        {
            get { return Entity?.ScheduleBasedOnId; }
            set
            {
                if (Entity != null && !Equals(Entity.ScheduleBasedOnId, value))
                {
                    Entity.ScheduleBasedOnId = value;
                    RaisePropertyChanged(() => ScheduleBasedOnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.JobIntervalTypeId"/>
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
        /// <see cref="GenericJobDetail.JobScheduleId"/>
        /// </summary>
        public string JobScheduleId
        {
            get { return Entity?.JobScheduleId; }
            set
            {
                if (Entity != null && !Equals(Entity.JobScheduleId, value))
                {
                    Entity.JobScheduleId = value;
                    RaisePropertyChanged(() => JobScheduleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.Criticality"/>
        /// </summary>
        public bool Criticality
        {
            get { return Entity != null ? Entity.Criticality : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Criticality, value))
                {
                    Entity.Criticality = value;
                    RaisePropertyChanged(() => Criticality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.HSEAssessment"/>
        /// </summary>
        public bool HSEAssessment
        {
            get { return Entity != null ? Entity.HSEAssessment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HSEAssessment, value))
                {
                    Entity.HSEAssessment = value;
                    RaisePropertyChanged(() => HSEAssessment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.IsJsaRequired"/>
        /// </summary>
        public bool IsJsaRequired
        {
            get { return Entity != null ? Entity.IsJsaRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsJsaRequired, value))
                {
                    Entity.IsJsaRequired = value;
                    RaisePropertyChanged(() => IsJsaRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.JobDescription"/>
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
        /// <see cref="GenericJobDetail.PJBOriginSource"/>
        /// </summary>
        public string PJBOriginSource
        {
            get { return Entity != null ? Entity.PJBOriginSource : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PJBOriginSource, value))
                {
                    Entity.PJBOriginSource = value;
                    RaisePropertyChanged(() => PJBOriginSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.PjdId"/>
        /// </summary>
        public string PjdId
        {
            get { return Entity != null ? Entity.PjdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PjdId, value))
                {
                    Entity.PjdId = value;
                    RaisePropertyChanged(() => PjdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericJobDetail.RequiredOfficeApproval"/>
        /// </summary>
        public bool RequiredOfficeApproval
        {
            get { return Entity != null ? Entity.RequiredOfficeApproval : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RequiredOfficeApproval, value))
                {
                    Entity.RequiredOfficeApproval = value;
                    RaisePropertyChanged(() => RequiredOfficeApproval);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
