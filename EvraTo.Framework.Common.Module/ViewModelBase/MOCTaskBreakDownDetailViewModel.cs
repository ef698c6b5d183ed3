using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC task break down detail, as its views show and edit it.
    /// </summary>
    public class MOCTaskBreakDownDetailViewModel : BaseEntityWrapper<MOCTaskBreakDownDetail>
    {
        #region Constructors

        public MOCTaskBreakDownDetailViewModel(MOCTaskBreakDownDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MOCTaskBreakDownDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCTaskBreakDownDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MOCTaskBreakDownDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.ChildDetail"/>
        /// </summary>
        public List<MOCTaskBreakDownDetail> ChildDetail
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
        /// <see cref="MOCTaskBreakDownDetail.MtdId"/>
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
        /// <see cref="MOCTaskBreakDownDetail.Surname"/>
        /// </summary>
        public string Surname
        {
            get { return Entity?.Surname; }
            set
            {
                if (Entity != null && !Equals(Entity.Surname, value))
                {
                    Entity.Surname = value;
                    RaisePropertyChanged(() => Surname);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.TaskSequenceNumber"/>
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
        /// <see cref="MOCTaskBreakDownDetail.Forename"/>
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
        /// <see cref="MOCTaskBreakDownDetail.CrewId"/>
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
        /// <see cref="MOCTaskBreakDownDetail.TaskOrderSequence"/>
        /// </summary>
        public decimal? TaskOrderSequence
        {
            get { return Entity?.TaskOrderSequence; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskOrderSequence, value))
                {
                    Entity.TaskOrderSequence = value;
                    RaisePropertyChanged(() => TaskOrderSequence);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.UserIdResponsibility"/>
        /// </summary>
        public string UserIdResponsibility
        {
            get { return Entity?.UserIdResponsibility; }
            set
            {
                if (Entity != null && !Equals(Entity.UserIdResponsibility, value))
                {
                    Entity.UserIdResponsibility = value;
                    RaisePropertyChanged(() => UserIdResponsibility);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StaffTypeId"/>
        /// </summary>
        public string StaffTypeId
        {
            get { return Entity?.StaffTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.StaffTypeId, value))
                {
                    Entity.StaffTypeId = value;
                    RaisePropertyChanged(() => StaffTypeId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.IsDeleted"/>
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
        /// <see cref="MOCTaskBreakDownDetail.TempCrewId"/>
        /// </summary>
        public string TempCrewId
        {
            get { return Entity?.TempCrewId; }
            set
            {
                if (Entity != null && !Equals(Entity.TempCrewId, value))
                {
                    Entity.TempCrewId = value;
                    RaisePropertyChanged(() => TempCrewId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.DepId"/>
        /// </summary>
        public string DepId
        {
            get { return Entity?.DepId; }
            set
            {
                if (Entity != null && !Equals(Entity.DepId, value))
                {
                    Entity.DepId = value;
                    RaisePropertyChanged(() => DepId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.MtdIdParent"/>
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
        /// <see cref="MOCTaskBreakDownDetail.DepName"/>
        /// </summary>
        public string DepName
        {
            get { return Entity?.DepName; }
            set
            {
                if (Entity != null && !Equals(Entity.DepName, value))
                {
                    Entity.DepName = value;
                    RaisePropertyChanged(() => DepName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.Rank"/>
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
        /// <see cref="MOCTaskBreakDownDetail.CompanyName"/>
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
        /// <see cref="MOCTaskBreakDownDetail.RankId"/>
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
        /// <see cref="MOCTaskBreakDownDetail.ThirdPartyRankDescription"/>
        /// </summary>
        public string ThirdPartyRankDescription
        {
            get { return Entity?.ThirdPartyRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ThirdPartyRankDescription, value))
                {
                    Entity.ThirdPartyRankDescription = value;
                    RaisePropertyChanged(() => ThirdPartyRankDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.RoleName"/>
        /// </summary>
        public string RoleName
        {
            get { return Entity?.RoleName; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleName, value))
                {
                    Entity.RoleName = value;
                    RaisePropertyChanged(() => RoleName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.CrewForeName"/>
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
        /// <see cref="MOCTaskBreakDownDetail.CrewLastName"/>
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
        /// <see cref="MOCTaskBreakDownDetail.EstCompletionDateTime"/>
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
        /// <see cref="MOCTaskBreakDownDetail.StartDateTime"/>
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
        /// <see cref="MOCTaskBreakDownDetail.RoleId"/>
        /// </summary>
        public string RoleId
        {
            get { return Entity?.RoleId; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleId, value))
                {
                    Entity.RoleId = value;
                    RaisePropertyChanged(() => RoleId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.StaffType"/>
        /// </summary>
        public string StaffType
        {
            get { return Entity?.StaffType; }
            set
            {
                if (Entity != null && !Equals(Entity.StaffType, value))
                {
                    Entity.StaffType = value;
                    RaisePropertyChanged(() => StaffType);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.TaskPermits"/>
        /// </summary>
        public List<MOCTaskPermit> TaskPermits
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
        /// <see cref="MOCTaskBreakDownDetail.Comment"/>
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
        /// <see cref="MOCTaskBreakDownDetail.CommentDetail"/>
        /// </summary>
        public MOCTaskBreakDownCommentHistory CommentDetail
        {
            get { return Entity != null ? Entity.CommentDetail : default(MOCTaskBreakDownCommentHistory); }
            set
            {
                if (Entity != null && !Equals(Entity.CommentDetail, value))
                {
                    Entity.CommentDetail = value;
                    RaisePropertyChanged(() => CommentDetail);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskBreakDownDetail.ModId"/>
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
        /// <see cref="MOCTaskBreakDownDetail.TaskDescription"/>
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

        #endregion
    }
}
