using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A task of an office management-of-change breakdown, as its views show and edit it.
    /// </summary>
    public class OfficeMOCTaskBreakDownDetailViewModel : BaseEntityWrapper<OfficeMOCTaskBreakDownDetail>
    {
        #region Constructors

        public OfficeMOCTaskBreakDownDetailViewModel(OfficeMOCTaskBreakDownDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMOCTaskBreakDownDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeMOCTaskBreakDownDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OfficeMOCTaskBreakDownDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.ChildDetail"/>
        /// </summary>
        public List<OfficeMOCTaskBreakDownDetail> ChildDetail
        {
            get { return Entity?.ChildDetail; }
            set
            {
                if (Entity != null && !Equals(Entity.ChildDetail, value))
                {
                    Entity.ChildDetail = value;
                    RaisePropertyChanged(() => ChildDetail);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity?.MtdId; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.TaskSequenceNumber"/>
        /// </summary>
        public string TaskSequenceNumber
        {
            get { return Entity?.TaskSequenceNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskSequenceNumber, value))
                {
                    Entity.TaskSequenceNumber = value;
                    RaisePropertyChanged(() => TaskSequenceNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.IsDeleted"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.MtdIdParent"/>
        /// </summary>
        public string MtdIdParent
        {
            get { return Entity?.MtdIdParent; }
            set
            {
                if (Entity != null && !Equals(Entity.MtdIdParent, value))
                {
                    Entity.MtdIdParent = value;
                    RaisePropertyChanged(() => MtdIdParent);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.VrtId"/>
        /// </summary>
        public string VrtId
        {
            get { return Entity?.VrtId; }
            set
            {
                if (Entity != null && !Equals(Entity.VrtId, value))
                {
                    Entity.VrtId = value;
                    RaisePropertyChanged(() => VrtId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.EstCompletionDateTime"/>
        /// </summary>
        public DateTime? EstCompletionDateTime
        {
            get { return Entity?.EstCompletionDateTime; }
            set
            {
                if (Entity != null && !Equals(Entity.EstCompletionDateTime, value))
                {
                    Entity.EstCompletionDateTime = value;
                    RaisePropertyChanged(() => EstCompletionDateTime);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.StartDateTime"/>
        /// </summary>
        public DateTime? StartDateTime
        {
            get { return Entity?.StartDateTime; }
            set
            {
                if (Entity != null && !Equals(Entity.StartDateTime, value))
                {
                    Entity.StartDateTime = value;
                    RaisePropertyChanged(() => StartDateTime);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.TaskPermits"/>
        /// </summary>
        public List<OfficeMOCTaskPermit> TaskPermits
        {
            get { return Entity?.TaskPermits; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskPermits, value))
                {
                    Entity.TaskPermits = value;
                    RaisePropertyChanged(() => TaskPermits);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity?.Comment; }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity?.CrewForeName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.CrewId"/>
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
        /// <see cref="OfficeMOCTaskBreakDownDetail.CompanyName"/>
        /// </summary>
        public string CompanyName
        {
            get { return Entity?.CompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyName, value))
                {
                    Entity.CompanyName = value;
                    RaisePropertyChanged(() => CompanyName);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity?.CrewLastName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.Forename"/>
        /// </summary>
        public string Forename
        {
            get { return Entity?.Forename; }
            set
            {
                if (Entity != null && !Equals(Entity.Forename, value))
                {
                    Entity.Forename = value;
                    RaisePropertyChanged(() => Forename);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.ModId"/>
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
        /// <see cref="OfficeMOCTaskBreakDownDetail.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.TaskDescription"/>
        /// </summary>
        public string TaskDescription
        {
            get { return Entity?.TaskDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskDescription, value))
                {
                    Entity.TaskDescription = value;
                    RaisePropertyChanged(() => TaskDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCTaskBreakDownDetail.StepDescription"/>
        /// </summary>
        public string StepDescription
        {
            get { return Entity?.StepDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.StepDescription, value))
                {
                    Entity.StepDescription = value;
                    RaisePropertyChanged(() => StepDescription);
                }
            }
        }

        #endregion
    }
}
