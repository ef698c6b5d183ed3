/*
 * Shows one step of a management of change's status history by wrapping a status entity and
 * forwarding its status, description, user, role, date and escalation flag. A step may come as the
 * contract entity or as the service model type. For the service model type, a constructor copies
 * ten fields into a new contract entity before wrapping it, including four identifiers that this
 * class exposes no property for. The setters use the usual guard and raise the change before
 * calling AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One step of a management of change's status history (its status, who moved it there, in
    /// which role and when), as the status tracker and the close and approval tabs show it.
    /// </summary>
    public class OfficeMocStatusDetailViewModel : BaseEntityWrapper<OfficeMocStatusDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty one, so the wrapper is given an entity, with the
        /// base defaults for dirty marking and delete confirmation.
        /// </summary>
        public OfficeMocStatusDetailViewModel(OfficeMocStatusDetail entity, INavigationContext context)
            : base(entity ?? new OfficeMocStatusDetail(), context, false)
        {
        }

        /// <summary>
        /// Same as the two-argument constructor, but it passes isStartMarkingDirty through and
        /// always asks for delete confirmation.
        /// </summary>
        public OfficeMocStatusDetailViewModel(OfficeMocStatusDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new OfficeMocStatusDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Wraps a copy of a status step as the service model holds it; no step gives an empty one.
        /// </summary>
        public OfficeMocStatusDetailViewModel(EvraTo.Framework.Common.Model.Marine.OfficeMoc.OfficeMocStatusDetail detail, INavigationContext context)
            : this(detail == null ? null : new OfficeMocStatusDetail
            {
                StatusDescription = detail.StatusDescription,
                MOCStatus = detail.MOCStatus,
                UserDisplayName = detail.UserDisplayName,
                Role = detail.Role,
                UpdatedDate = detail.UpdatedDate,
                IsMocEscalated = detail.IsMocEscalated,
                MelId = detail.MelId,
                MoaId = detail.MoaId,
                MaeId = detail.MaeId,
                ModId = detail.ModId
            }, context)
        {
        }

        /// <summary>
        /// Passes a null navigation context and wraps an empty step.
        /// </summary>
        public OfficeMocStatusDetailViewModel()
            : base(new OfficeMocStatusDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMocStatusDetail.MOCStatus"/>
        /// </summary>
        public MOCStatus MOCStatus
        {
            // Without an entity the getter returns the enum's default, its zero value, instead of
            // failing.
            get { return Entity != null ? Entity.MOCStatus : default(MOCStatus); }
            set
            {
                // Equals boxes both enum values and compares them by value, so reassigning the
                // current status raises nothing.
                if (Entity != null && !Equals(Entity.MOCStatus, value))
                {
                    Entity.MOCStatus = value;
                    RaisePropertyChanged(() => MOCStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocStatusDetail.StatusDescription"/>
        /// </summary>
        public string StatusDescription
        {
            get { return Entity?.StatusDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDescription, value))
                {
                    Entity.StatusDescription = value;
                    RaisePropertyChanged(() => StatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocStatusDetail.UserDisplayName"/>
        /// </summary>
        public string UserDisplayName
        {
            get { return Entity?.UserDisplayName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserDisplayName, value))
                {
                    Entity.UserDisplayName = value;
                    RaisePropertyChanged(() => UserDisplayName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocStatusDetail.Role"/>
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocStatusDetail.UpdatedDate"/>
        /// </summary>
        public DateTime UpdatedDate
        {
            // Without an entity the date reads as default(DateTime), which is DateTime.MinValue,
            // because the property is not nullable.
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value with the same
                // ticks but a different Kind counts as unchanged and is not stored.
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMocStatusDetail.IsMocEscalated"/>
        /// </summary>
        public bool IsMocEscalated
        {
            // With no entity this reads as false, the bool default.
            get { return Entity != null ? Entity.IsMocEscalated : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsMocEscalated, value))
                {
                    Entity.IsMocEscalated = value;
                    RaisePropertyChanged(() => IsMocEscalated);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
