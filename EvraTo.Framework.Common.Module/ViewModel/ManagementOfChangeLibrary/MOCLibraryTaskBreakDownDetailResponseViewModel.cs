using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library task break down detail response, as its views show and edit it.
    /// </summary>
    public class MOCLibraryTaskBreakDownDetailResponseViewModel : BaseEntityWrapper<MOCLibraryTaskBreakDownDetailResponse>
    {
        #region Constructors

        public MOCLibraryTaskBreakDownDetailResponseViewModel(MOCLibraryTaskBreakDownDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public MOCLibraryTaskBreakDownDetailResponseViewModel(INavigationContext navigationContext, MOCLibraryTaskBreakDownDetailResponse entity)
            : this(entity, navigationContext)
        {
        }

        public MOCLibraryTaskBreakDownDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.ChildDetail"/>
        /// </summary>
        public List<MOCLibraryTaskBreakDownDetailResponse> ChildDetail
        {
            get { return Entity != null ? Entity.ChildDetail : default(List<MOCLibraryTaskBreakDownDetailResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.ChildDetail, value))
                {
                    Entity.ChildDetail = value;
                    RaisePropertyChanged(() => ChildDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.Comment"/>
        /// </summary>
        public string Comment
        {
            get { return Entity != null ? Entity.Comment : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Comment, value))
                {
                    Entity.Comment = value;
                    RaisePropertyChanged(() => Comment);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.CrewForeName"/>
        /// </summary>
        public string CrewForeName
        {
            get { return Entity != null ? Entity.CrewForeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewForeName, value))
                {
                    Entity.CrewForeName = value;
                    RaisePropertyChanged(() => CrewForeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.IsDeleted"/>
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
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.ModId"/>
        /// </summary>
        public string ModId
        {
            get { return Entity != null ? Entity.ModId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ModId, value))
                {
                    Entity.ModId = value;
                    RaisePropertyChanged(() => ModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.MtdId"/>
        /// </summary>
        public string MtdId
        {
            get { return Entity != null ? Entity.MtdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MtdId, value))
                {
                    Entity.MtdId = value;
                    RaisePropertyChanged(() => MtdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.MtdIdParent"/>
        /// </summary>
        public string MtdIdParent
        {
            get { return Entity != null ? Entity.MtdIdParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MtdIdParent, value))
                {
                    Entity.MtdIdParent = value;
                    RaisePropertyChanged(() => MtdIdParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity != null ? Entity.Rank : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.RowIdentifier"/>
        /// </summary>
        public Guid? RowIdentifier
        {
            get { return Entity != null ? Entity.RowIdentifier : default(Guid?); }
            set
            {
                if (Entity != null && !Equals(Entity.RowIdentifier, value))
                {
                    Entity.RowIdentifier = value;
                    RaisePropertyChanged(() => RowIdentifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.StaffType"/>
        /// </summary>
        public string StaffType
        {
            get { return Entity != null ? Entity.StaffType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StaffType, value))
                {
                    Entity.StaffType = value;
                    RaisePropertyChanged(() => StaffType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.StaffTypeId"/>
        /// </summary>
        public string StaffTypeId
        {
            get { return Entity != null ? Entity.StaffTypeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StaffTypeId, value))
                {
                    Entity.StaffTypeId = value;
                    RaisePropertyChanged(() => StaffTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskDescription"/>
        /// </summary>
        public string TaskDescription
        {
            get { return Entity != null ? Entity.TaskDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskDescription, value))
                {
                    Entity.TaskDescription = value;
                    RaisePropertyChanged(() => TaskDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskDocumentChecklist"/>
        /// </summary>
        public List<MOCLibraryTaskDocumentChecklistResponse> TaskDocumentChecklist
        {
            get { return Entity != null ? Entity.TaskDocumentChecklist : default(List<MOCLibraryTaskDocumentChecklistResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskDocumentChecklist, value))
                {
                    Entity.TaskDocumentChecklist = value;
                    RaisePropertyChanged(() => TaskDocumentChecklist);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskOrderSequence"/>
        /// </summary>
        public decimal? TaskOrderSequence
        {
            get { return Entity != null ? Entity.TaskOrderSequence : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskOrderSequence, value))
                {
                    Entity.TaskOrderSequence = value;
                    RaisePropertyChanged(() => TaskOrderSequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskPermits"/>
        /// </summary>
        public List<MOCLibraryTaskPermitResponse> TaskPermits
        {
            get { return Entity != null ? Entity.TaskPermits : default(List<MOCLibraryTaskPermitResponse>); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskPermits, value))
                {
                    Entity.TaskPermits = value;
                    RaisePropertyChanged(() => TaskPermits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryTaskBreakDownDetailResponse.TaskSequenceNumber"/>
        /// </summary>
        public string TaskSequenceNumber
        {
            get { return Entity != null ? Entity.TaskSequenceNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TaskSequenceNumber, value))
                {
                    Entity.TaskSequenceNumber = value;
                    RaisePropertyChanged(() => TaskSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds the given tasks as sub-tasks.
        /// </summary>
        public void AddChildren(List<MOCLibraryTaskBreakDownDetailResponse> children)
        {
            if (children != null)
            {
                ChildDetail = ChildDetail ?? new List<MOCLibraryTaskBreakDownDetailResponse>();
                ChildDetail.AddRange(children);
            }
        }
    }
}
