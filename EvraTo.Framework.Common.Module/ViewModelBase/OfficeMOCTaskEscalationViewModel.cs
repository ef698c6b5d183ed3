using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office MOC task escalation, as its views show and edit it.
    /// </summary>
    public class OfficeMOCTaskEscalationViewModel : BaseEntityWrapper<OfficeMOCTaskEscalation>
    {
        #region Constructors

        public OfficeMOCTaskEscalationViewModel(OfficeMOCTaskEscalation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeMOCTaskEscalationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeMOCTaskEscalation(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCTaskEscalation.EscalateTo"/>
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
        /// <see cref="OfficeMOCTaskEscalation.MedId"/>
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
        /// <see cref="OfficeMOCTaskEscalation.VesId"/>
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
        /// <see cref="OfficeMOCTaskEscalation.ModId"/>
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
        /// <see cref="OfficeMOCTaskEscalation.RoleName"/>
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
        /// <see cref="OfficeMOCTaskEscalation.EscalateToName"/>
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
        /// <see cref="OfficeMOCTaskEscalation.RoleIdentifier"/>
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
        /// <see cref="OfficeMOCTaskEscalation.MoaIdStatus"/>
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
        /// <see cref="OfficeMOCTaskEscalation.EscalationApprovedOn"/>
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

        #endregion
    }
}
