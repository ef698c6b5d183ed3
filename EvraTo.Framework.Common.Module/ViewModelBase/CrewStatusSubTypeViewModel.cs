/*
 * Wraps a CrewStatusSubType entity for binding. Each property reads from the entity and writes
 * back to it. A setter raises a change notification and calls AddConditionalIsDirty only when an
 * entity is present and the value actually differs. With no entity, getters return the type's
 * default and setters do nothing.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew status sub type, as its views show and edit it.
    /// </summary>
    public class CrewStatusSubTypeViewModel : BaseEntityWrapper<CrewStatusSubType>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base constructor's third argument. The dirty-marking and
        /// delete-confirmation flags go through unchanged and both default to true.
        /// </summary>
        public CrewStatusSubTypeViewModel(CrewStatusSubType entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity or navigation context to the base.
        /// </summary>
        public CrewStatusSubTypeViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewStatusSubType.IsDefault"/>
        /// </summary>
        public bool IsDefault
        {
            get { return Entity != null ? Entity.IsDefault : default(bool); }
            set
            {
                // object.Equals boxes both bools, so writing the current value is a no-op: no
                // notification and no AddConditionalIsDirty call.
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    // The entity is written before the notification, so a listener that reads
                    // IsDefault in its handler already sees the new value.
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusSubType.SubStatusId"/>
        /// </summary>
        public string SubStatusId
        {
            get { return Entity != null ? Entity.SubStatusId : default(string); }
            set
            {
                // String equality is ordinal and case-sensitive, so changing "a" to "A", or null
                // to an empty string, counts as an edit.
                if (Entity != null && !Equals(Entity.SubStatusId, value))
                {
                    Entity.SubStatusId = value;
                    RaisePropertyChanged(() => SubStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewStatusSubType.UpdatedOn"/>
        /// </summary>
        public DateTime UpdatedOn
        {
            get { return Entity != null ? Entity.UpdatedOn : default(DateTime); }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and is not written.
                if (Entity != null && !Equals(Entity.UpdatedOn, value))
                {
                    Entity.UpdatedOn = value;
                    RaisePropertyChanged(() => UpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
