using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A MOC task escalation, as its views show and edit it.
    /// </summary>
    public class MOCTaskEscalationViewModel : BaseEntityWrapper<MOCTaskEscalation>
    {
        #region Constructors

        public MOCTaskEscalationViewModel(MOCTaskEscalation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MOCTaskEscalationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCTaskEscalation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalateToName"/>
        /// </summary>
        public string EscalateToName
        {
            get { return Entity?.EscalateToName; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateToName, value))
                {
                    Entity.EscalateToName = value;
                    RaisePropertyChanged(() => EscalateToName);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalateTo"/>
        /// </summary>
        public string EscalateTo
        {
            get { return Entity?.EscalateTo; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateTo, value))
                {
                    Entity.EscalateTo = value;
                    RaisePropertyChanged(() => EscalateTo);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.RoleName"/>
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
        /// <see cref="MOCTaskEscalation.EscalationTypeId"/>
        /// </summary>
        public string EscalationTypeId
        {
            get { return Entity?.EscalationTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalationTypeId, value))
                {
                    Entity.EscalationTypeId = value;
                    RaisePropertyChanged(() => EscalationTypeId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.MedId"/>
        /// </summary>
        public string MedId
        {
            get { return Entity?.MedId; }
            set
            {
                if (Entity != null && !Equals(Entity.MedId, value))
                {
                    Entity.MedId = value;
                    RaisePropertyChanged(() => MedId);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.RoleIdentifier"/>
        /// </summary>
        public string RoleIdentifier
        {
            get { return Entity?.RoleIdentifier; }
            set
            {
                if (Entity != null && !Equals(Entity.RoleIdentifier, value))
                {
                    Entity.RoleIdentifier = value;
                    RaisePropertyChanged(() => RoleIdentifier);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.ModId"/>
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
        /// <see cref="MOCTaskEscalation.MoaIdStatus"/>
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
        /// <see cref="MOCTaskEscalation.EscalationApprovedOn"/>
        /// </summary>
        public DateTime? EscalationApprovedOn
        {
            get { return Entity?.EscalationApprovedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalationApprovedOn, value))
                {
                    Entity.EscalationApprovedOn = value;
                    RaisePropertyChanged(() => EscalationApprovedOn);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.EscalateReason"/>
        /// </summary>
        public string EscalateReason
        {
            get { return Entity?.EscalateReason; }
            set
            {
                if (Entity != null && !Equals(Entity.EscalateReason, value))
                {
                    Entity.EscalateReason = value;
                    RaisePropertyChanged(() => EscalateReason);
                }
            }
        }

        /// <summary>
        /// <see cref="MOCTaskEscalation.Med_Deleted"/>
        /// </summary>
        public bool Med_Deleted
        {
            get { return Entity != null ? Entity.Med_Deleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.Med_Deleted, value))
                {
                    Entity.Med_Deleted = value;
                    RaisePropertyChanged(() => Med_Deleted);
                }
            }
        }

        #endregion
    }
}
