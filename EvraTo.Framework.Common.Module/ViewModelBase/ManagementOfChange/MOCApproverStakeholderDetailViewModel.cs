using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// A MOC approver stakeholder detail, as its views show and edit it.
    /// </summary>
    public class MOCApproverStakeholderDetailViewModel : BaseEntityWrapper<MOCApproverStakeholderDetail>
    {
        #region Constructors

        public MOCApproverStakeholderDetailViewModel(MOCApproverStakeholderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity?.MsaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    RaisePropertyChanged(() => MsaId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.MoaId"/>
        /// </summary>
        public string MoaId
        {
            get { return Entity?.MoaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaId, value))
                {
                    Entity.MoaId = value;
                    RaisePropertyChanged(() => MoaId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.IsDeleted"/>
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
        /// <see cref="MOCApproverStakeholderDetail.MoaIdStatus"/>
        /// </summary>
        public string MoaIdStatus
        {
            get { return Entity?.MoaIdStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.MoaIdStatus, value))
                {
                    Entity.MoaIdStatus = value;
                    RaisePropertyChanged(() => MoaIdStatus);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.TextValue"/>
        /// </summary>
        public string TextValue
        {
            get { return Entity?.TextValue; }
            set
            {
                if (Entity != null && !Equals(Entity.TextValue, value))
                {
                    Entity.TextValue = value;
                    RaisePropertyChanged(() => TextValue);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Role"/>
        /// </summary>
        public string Role
        {
            get { return Entity?.Role; }
            set
            {
                if (Entity != null && !Equals(Entity.Role, value))
                {
                    Entity.Role = value;
                    RaisePropertyChanged(() => Role);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.Office"/>
        /// </summary>
        public string Office
        {
            get { return Entity?.Office; }
            set
            {
                if (Entity != null && !Equals(Entity.Office, value))
                {
                    Entity.Office = value;
                    RaisePropertyChanged(() => Office);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.CrewName"/>
        /// </summary>
        public string CrewName
        {
            get { return Entity?.CrewName; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewName, value))
                {
                    Entity.CrewName = value;
                    RaisePropertyChanged(() => CrewName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.CrewPosition"/>
        /// </summary>
        public string CrewPosition
        {
            get { return Entity?.CrewPosition; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewPosition, value))
                {
                    Entity.CrewPosition = value;
                    RaisePropertyChanged(() => CrewPosition);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.CrewCompany"/>
        /// </summary>
        public string CrewCompany
        {
            get { return Entity?.CrewCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCompany, value))
                {
                    Entity.CrewCompany = value;
                    RaisePropertyChanged(() => CrewCompany);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCApproverStakeholderDetail.StatusName"/>
        /// </summary>
        public string StatusName
        {
            get { return Entity?.StatusName; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusName, value))
                {
                    Entity.StatusName = value;
                    RaisePropertyChanged(() => StatusName);
                }
            }
        }

        #endregion
    }
}
