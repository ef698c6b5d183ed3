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
    /// A management of change detail, as its views show and edit it.
    /// </summary>
    public class ManagementOfChangeDetailViewModel : BaseEntityWrapper<ManagementOfChangeDetail>
    {
        #region Constructors

        public ManagementOfChangeDetailViewModel(ManagementOfChangeDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ManagementOfChangeDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ManagementOfChangeDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public ManagementOfChangeDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ModId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.VesselName"/>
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
        /// <see cref="ManagementOfChangeDetail.VesselId"/>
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
        /// <see cref="ManagementOfChangeDetail.TaskBreakdownList"/>
        /// </summary>
        public List<MOCTaskBreakDownDetail> TaskBreakdownList
        {
            get { return Entity?.TaskBreakdownList; }
            set
            {
                if (Entity != null && !Equals(Entity.TaskBreakdownList, value))
                {
                    Entity.TaskBreakdownList = value;
                    RaisePropertyChanged(() => TaskBreakdownList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.MoaIdType"/>
        /// </summary>
        public string MoaIdType
        {
            get { return Entity?.MoaIdType; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdType, value))
                {
                    Entity.MoaIdType = value;
                    RaisePropertyChanged(() => MoaIdType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.StatusId"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.PreviousModId"/>
        /// </summary>
        public string PreviousModId
        {
            get { return Entity?.PreviousModId; }
            set
            {
                if (Entity != null && !Equals(Entity.PreviousModId, value))
                {
                    Entity.PreviousModId = value;
                    RaisePropertyChanged(() => PreviousModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.RequestDate"/>
        /// </summary>
        public DateTime? RequestDate
        {
            get { return Entity?.RequestDate; }
            set
            {
                if (Entity != null && !Equals(Entity.RequestDate, value))
                {
                    Entity.RequestDate = value;
                    RaisePropertyChanged(() => RequestDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.IsCopyRA"/>
        /// </summary>
        public bool IsCopyRA
        {
            get { return Entity != null ? Entity.IsCopyRA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyRA, value))
                {
                    Entity.IsCopyRA = value;
                    RaisePropertyChanged(() => IsCopyRA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.InitiatedBy"/>
        /// </summary>
        public string InitiatedBy
        {
            get { return Entity?.InitiatedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.InitiatedBy, value))
                {
                    Entity.InitiatedBy = value;
                    RaisePropertyChanged(() => InitiatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ParentModId"/>
        /// </summary>
        public string ParentModId
        {
            get { return Entity?.ParentModId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentModId, value))
                {
                    Entity.ParentModId = value;
                    RaisePropertyChanged(() => ParentModId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ObjectOfChange"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.DetailsOfChange"/>
        /// </summary>
        public string DetailsOfChange
        {
            get { return Entity?.DetailsOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.DetailsOfChange, value))
                {
                    Entity.DetailsOfChange = value;
                    RaisePropertyChanged(() => DetailsOfChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity?.CategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ReasonForChange"/>
        /// </summary>
        public string ReasonForChange
        {
            get { return Entity?.ReasonForChange; }
            set
            {
                if (Entity != null && !Equals(Entity.ReasonForChange, value))
                {
                    Entity.ReasonForChange = value;
                    RaisePropertyChanged(() => ReasonForChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.NameOfChange"/>
        /// </summary>
        public string NameOfChange
        {
            get { return Entity?.NameOfChange; }
            set
            {
                if (Entity != null && !Equals(Entity.NameOfChange, value))
                {
                    Entity.NameOfChange = value;
                    RaisePropertyChanged(() => NameOfChange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.NextReviewDate"/>
        /// </summary>
        public DateTime? NextReviewDate
        {
            get { return Entity?.NextReviewDate; }
            set
            {
                if (Entity != null && !Equals(Entity.NextReviewDate, value))
                {
                    Entity.NextReviewDate = value;
                    RaisePropertyChanged(() => NextReviewDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.IsTemporary"/>
        /// </summary>
        public bool IsTemporary
        {
            get { return Entity != null ? Entity.IsTemporary : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTemporary, value))
                {
                    Entity.IsTemporary = value;
                    RaisePropertyChanged(() => IsTemporary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.EstCostCurr"/>
        /// </summary>
        public string EstCostCurr
        {
            get { return Entity?.EstCostCurr; }
            set
            {
                if (Entity != null && !Equals(Entity.EstCostCurr, value))
                {
                    Entity.EstCostCurr = value;
                    RaisePropertyChanged(() => EstCostCurr);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ManagementOfChangeDetail.ProposedStartDate"/>
        /// </summary>
        public DateTime? ProposedStartDate
        {
            get { return Entity?.ProposedStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ProposedStartDate, value))
                {
                    Entity.ProposedStartDate = value;
                    RaisePropertyChanged(() => ProposedStartDate);
                    AddConditionalIsDirty();
                }
            }
        }


        private bool _isAddMOC;
        /// <summary>
        /// True while the MOC is being added.
        /// </summary>
        public bool IsAddMOC
        {
            get { return _isAddMOC; }
            set { Set(() => IsAddMOC, ref _isAddMOC, value); }
        }
        #endregion
    }
}
