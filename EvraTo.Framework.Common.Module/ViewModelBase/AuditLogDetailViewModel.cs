/*
 * Wraps one audit log entry for binding. Each property reads through to the entity with the
 * null-conditional operator. On a real change the setter writes the entity, raises a notification
 * and calls AddConditionalIsDirty, in that order. A null Entity makes getters return null and
 * setters do nothing.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An entry of an audit log.
    /// </summary>
    public class AuditLogDetailViewModel : BaseEntityWrapper<AuditLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Sets no entity; the null guards in every property keep reads returning null and writes
        /// ignored until one is present.
        /// </summary>
        public AuditLogDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entry, passing false as the third base argument. The empty-entity
        /// constructor below passes true there and always true for showDeleteConfirmation, leaving
        /// only isStartMarkingDirty to its caller.
        /// </summary>
        public AuditLogDetailViewModel(AuditLogDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public AuditLogDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new AuditLogDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AuditLogDetail.Action"/>
        /// </summary>
        public string Action
        {
            get { return Entity?.Action; }
            set
            {
                // Assigning the same action text again raises nothing and leaves the dirty state
                // unchanged. The entity is written before notifying so handlers read the new
                // value.
                if (Entity != null && !Equals(Entity.Action, value))
                {
                    Entity.Action = value;
                    RaisePropertyChanged(() => Action);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuditLogDetail.Event"/>
        /// </summary>
        public string Event
        {
            get { return Entity?.Event; }
            set
            {
                if (Entity != null && !Equals(Entity.Event, value))
                {
                    Entity.Event = value;
                    RaisePropertyChanged(() => Event);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuditLogDetail.LogDateLocal"/>
        /// </summary>
        public DateTime? LogDateLocal
        {
            get { return Entity?.LogDateLocal; }
            set
            {
                // LogDateLocal and LogDateUTC are stored independently; setting one does not
                // derive or update the other.
                if (Entity != null && !Equals(Entity.LogDateLocal, value))
                {
                    Entity.LogDateLocal = value;
                    RaisePropertyChanged(() => LogDateLocal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuditLogDetail.LogDateUTC"/>
        /// </summary>
        public DateTime? LogDateUTC
        {
            get { return Entity?.LogDateUTC; }
            set
            {
                // DateTime equality ignores Kind, so a UTC value with the same ticks as the stored
                // one counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.LogDateUTC, value))
                {
                    Entity.LogDateUTC = value;
                    RaisePropertyChanged(() => LogDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuditLogDetail.UpdatedByName"/>
        /// </summary>
        public string UpdatedByName
        {
            get { return Entity?.UpdatedByName; }
            set
            {
                // Names compare by exact text, so a change only in letter case is still an edit
                // that marks the entry dirty.
                if (Entity != null && !Equals(Entity.UpdatedByName, value))
                {
                    Entity.UpdatedByName = value;
                    RaisePropertyChanged(() => UpdatedByName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AuditLogDetail.UserRole"/>
        /// </summary>
        public string UserRole
        {
            get { return Entity?.UserRole; }
            set
            {
                if (Entity != null && !Equals(Entity.UserRole, value))
                {
                    Entity.UserRole = value;
                    RaisePropertyChanged(() => UserRole);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
