/*
 * Exposes one status-history entry's fields to views as pass-through properties over the wrapped
 * MocStatusDetail, which the base wrapper holds as Entity. Every setter follows the same path: it
 * does nothing when Entity is null or the new value equals the stored one; otherwise it writes the
 * entity, raises a change notification for that property and then calls AddConditionalIsDirty.
 * Getters return null or the type's default when there is no entity. The constructors that take an
 * entity replace a null one with an empty MocStatusDetail before handing it to the base.
 */
using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One step of a management of change's status history (its status, who moved it there, in
    /// which role and when), as the status tracker and the close and approval tabs show it.
    /// </summary>
    public class MocStatusDetailViewModel : BaseEntityWrapper<MocStatusDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, the slot MocTaskActionViewModel fills from its
        /// isNew parameter; the remaining base options are left to the three-argument base
        /// overload.
        /// </summary>
        public MocStatusDetailViewModel(MocStatusDetail entity, INavigationContext context)
            : base(entity ?? new MocStatusDetail(), context, false)
        {
        }

        /// <summary>
        /// Like the two-argument form, but forwards isStartMarkingDirty and passes true for the
        /// last base option, which other wrappers here name showDeleteConfirmation.
        /// </summary>
        public MocStatusDetailViewModel(MocStatusDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new MocStatusDetail(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds the wrapper around a new empty entity with a null navigation context.
        /// </summary>
        public MocStatusDetailViewModel()
            : base(new MocStatusDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocStatusDetail.EventDescription"/>
        /// </summary>
        public string EventDescription
        {
            get { return Entity?.EventDescription; }
            set
            {
                // Equals(object, object) treats two nulls as equal and compares strings by value,
                // so assigning null over null, or the same text again, raises no notification and
                // leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.EventDescription, value))
                {
                    Entity.EventDescription = value;
                    // The notification comes after the entity write, so a listener that reads
                    // EventDescription in its handler sees the new value; AddConditionalIsDirty
                    // runs after both.
                    RaisePropertyChanged(() => EventDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MocStatusDetail.MOCStatus"/>
        /// </summary>
        public MOCStatus MOCStatus
        {
            // With no entity this returns default(MOCStatus), the enum value whose underlying
            // number is 0, whether or not a named member has that value.
            get { return Entity != null ? Entity.MOCStatus : default(MOCStatus); }
            set
            {
                // The enum is boxed for Equals, which matches on type and underlying value, so
                // re-selecting the current status is a no-op.
                if (Entity != null && !Equals(Entity.MOCStatus, value))
                {
                    Entity.MOCStatus = value;
                    RaisePropertyChanged(() => MOCStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MocStatusDetail.StatusDescription"/>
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
        /// <see cref="MocStatusDetail.UserDisplayName"/>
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
        /// <see cref="MocStatusDetail.Role"/>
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
        /// <see cref="MocStatusDetail.UpdatedDate"/>
        /// </summary>
        public DateTime UpdatedDate
        {
            // With no entity this returns default(DateTime), which is DateTime.MinValue, not null,
            // because the property is not nullable.
            get { return Entity != null ? Entity.UpdatedDate : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind, such as local versus UTC, counts as unchanged and is not
                // written.
                if (Entity != null && !Equals(Entity.UpdatedDate, value))
                {
                    Entity.UpdatedDate = value;
                    RaisePropertyChanged(() => UpdatedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MocStatusDetail.IsMocEscalated"/>
        /// </summary>
        public bool IsMocEscalated
        {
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
