/*
 * Exposes an audit log detail entity as bindable properties. Each getter reads straight from the
 * wrapped entity, and each setter writes to it, raises a change notification for that property and
 * then calls AddConditionalIsDirty, in that order and only when the new value differs from the
 * stored one. The constructors replace a null entity argument with an empty one before it reaches
 * the base, and none of them adds validation rules, so every value is accepted as given.
 */
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OBAuditLogDetail"/> for the pages that list and show it.
    /// </summary>
    public class OBAuditLogDetailViewModel : BaseEntityWrapper<OBAuditLogDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entry with the new-record flag off; a null entity becomes an empty
        /// OBAuditLogDetail rather than reaching the base.
        /// </summary>
        public OBAuditLogDetailViewModel(OBAuditLogDetail entity, INavigationContext context)
            : base(entity ?? new OBAuditLogDetail(), context, false)
        {
        }

        /// <summary>
        /// Same as the two-argument form, but the caller decides whether the wrapper counts as a
        /// new record.
        /// </summary>
        public OBAuditLogDetailViewModel(OBAuditLogDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new OBAuditLogDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Builds a wrapper around an empty entry with a null navigation context and the new-record
        /// flag off.
        /// </summary>
        public OBAuditLogDetailViewModel()
            : base(new OBAuditLogDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBAuditLogDetail.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                // object.Equals compares the strings by value and treats two nulls as equal, so
                // assigning the current text, or null over null, raises no notification and leaves
                // the dirty state alone.
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBAuditLogDetail.Event"/>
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
        /// <see cref="OBAuditLogDetail.LogDateLocal"/>
        /// </summary>
        public DateTime LogDateLocal
        {
            // With no entity the getter yields default(DateTime), which is DateTime.MinValue, not
            // null, since the property is not nullable.
            get { return Entity != null ? Entity.LogDateLocal : default(DateTime); }
            set
            {
                // Both DateTime values are boxed and compared with DateTime.Equals, which compares
                // ticks only; a value that differs only in its Kind, such as the same ticks marked
                // Local instead of Unspecified, counts as unchanged and is not written.
                if (Entity != null && !Equals(Entity.LogDateLocal, value))
                {
                    Entity.LogDateLocal = value;
                    RaisePropertyChanged(() => LogDateLocal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBAuditLogDetail.LogDateUTC"/>
        /// </summary>
        public DateTime LogDateUTC
        {
            get { return Entity != null ? Entity.LogDateUTC : default(DateTime); }
            set
            {
                // The same tick comparison holds here, and nothing in this class keeps this value
                // and LogDateLocal consistent with each other; each is set on its own.
                if (Entity != null && !Equals(Entity.LogDateUTC, value))
                {
                    Entity.LogDateUTC = value;
                    RaisePropertyChanged(() => LogDateUTC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBAuditLogDetail.NewValue"/>
        /// </summary>
        public string NewValue
        {
            get { return Entity?.NewValue; }
            set
            {
                if (Entity != null && !Equals(Entity.NewValue, value))
                {
                    Entity.NewValue = value;
                    RaisePropertyChanged(() => NewValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBAuditLogDetail.OldValue"/>
        /// </summary>
        public string OldValue
        {
            get { return Entity?.OldValue; }
            set
            {
                if (Entity != null && !Equals(Entity.OldValue, value))
                {
                    Entity.OldValue = value;
                    RaisePropertyChanged(() => OldValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBAuditLogDetail.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="OBAuditLogDetail.UserRole"/>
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
