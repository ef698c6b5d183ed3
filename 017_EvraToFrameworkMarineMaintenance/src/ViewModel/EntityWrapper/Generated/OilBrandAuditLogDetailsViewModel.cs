/*
 * Wraps an OilBrandAuditLogDetails record so a view can bind to it, passing each of its fields
 * through a property that reads from and writes to the wrapped Entity. Every entity-backed setter
 * compares the new value with the stored one. It writes the value and marks the wrapper dirty only
 * on a real change, then raises PropertyChanged. Three display strings (role name, user name and
 * event type description) are kept on the wrapper itself and are never copied to or from the
 * entity. The constructors either wrap an existing record or create a new one, and they pass the
 * base class the choice of whether dirty tracking starts at once.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.EntityWrapper.Generated
{
    #region Namespaces

    using EvraTo.Framework.Common.Model.Marine.PMSInventory;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.DataServices.Shared.Contracts;
    using Microsoft.Practices.Unity;

    #endregion

    public partial class OilBrandAuditLogDetailsViewModel : BaseEntityWrapper<OilBrandAuditLogDetails>
    {

        /// <summary>
        /// This property sets the pattern for every entity-backed property below. With no Entity,
        /// the getter returns null and the setter does nothing and raises no notification.
        /// </summary>
        public string ObeId
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeId;
            }
            set
            {
                if (Entity != null)
                {
                    // object.Equals handles null on either side. Assigning null over null, or "A"
                    // over "A", skips both the write and AddConditionalIsDirty.
                    if (!object.Equals(Entity.ObeId, value))
                    {
                        Entity.ObeId = value;
                        this.AddConditionalIsDirty();
                    }
                    // This is raised even when the value did not change, so bindings refresh on
                    // every assignment as long as an Entity is present. Only the dirty mark
                    // depends on a real change.
                    RaisePropertyChanged(() => ObeId);
                }
            }
        }

        public string GrdId
        {
            get
            {
                return Entity == null ? default(string) : Entity.GrdId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.GrdId, value))
                    {
                        Entity.GrdId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => GrdId);
                }
            }
        }

        public string VlkIdEventType
        {
            get
            {
                return Entity == null ? default(string) : Entity.VlkIdEventType;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VlkIdEventType, value))
                    {
                        Entity.VlkIdEventType = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VlkIdEventType);
                }
            }
        }

        public string ObeDescription
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeDescription;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeDescription, value))
                    {
                        Entity.ObeDescription = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeDescription);
                }
            }
        }

        public string ObeOldValue
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeOldValue;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeOldValue, value))
                    {
                        Entity.ObeOldValue = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeOldValue);
                }
            }
        }

        public string ObeNewValue
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeNewValue;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeNewValue, value))
                    {
                        Entity.ObeNewValue = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeNewValue);
                }
            }
        }

        public string ObeOldId
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeOldId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeOldId, value))
                    {
                        Entity.ObeOldId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeOldId);
                }
            }
        }

        public string ObeNewId
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeNewId;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeNewId, value))
                    {
                        Entity.ObeNewId = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeNewId);
                }
            }
        }

        public string ObeUpdatedBy
        {
            get
            {
                return Entity == null ? default(string) : Entity.ObeUpdatedBy;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeUpdatedBy, value))
                    {
                        Entity.ObeUpdatedBy = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeUpdatedBy);
                }
            }
        }

        public System.Nullable<System.DateTime> ObeUpdatedOn
        {
            get
            {
                // The nullable default is null, so a missing Entity reads as no timestamp rather
                // than as DateTime.MinValue.
                return Entity == null ? (System.Nullable<System.DateTime>)default(System.Nullable<System.DateTime>) : Entity.ObeUpdatedOn;
            }
            set
            {
                if (Entity != null)
                {
                    // Both sides are boxed for the comparison, and an empty Nullable boxes to
                    // null. Two empty timestamps therefore count as equal and leave the dirty
                    // state alone.
                    if (!object.Equals(Entity.ObeUpdatedOn, value))
                    {
                        Entity.ObeUpdatedOn = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeUpdatedOn);
                }
            }
        }

        public System.Nullable<System.DateTime> ObeUpdatedUTC
        {
            get
            {
                return Entity == null ? (System.Nullable<System.DateTime>)default(System.Nullable<System.DateTime>) : Entity.ObeUpdatedUTC;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ObeUpdatedUTC, value))
                    {
                        Entity.ObeUpdatedUTC = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ObeUpdatedUTC);
                }
            }
        }

        public string RoleIdentifier
        {
            get
            {
                return Entity == null ? default(string) : Entity.RoleIdentifier;
            }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.RoleIdentifier, value))
                    {
                        Entity.RoleIdentifier = value;
                        this.AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => RoleIdentifier);
                }
            }
        }

        /// <summary>
        /// Backing field for a value held only on the wrapper. No code here copies it to or from
        /// Entity, so it has to be filled after construction.
        /// </summary>
        private string _roleName;
        public string RoleName
        {
            get { return _roleName; }
            // This goes through Set instead of the Entity pattern and does not call
            // AddConditionalIsDirty. Changing the role name does not by itself mark the wrapper
            // dirty, and the same holds for UserName and EventTypeDescription.
            set { Set(() => RoleName, ref _roleName, value); }
        }

        private string _userName;
        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }

        private string _eventTypeDescription;
        public string EventTypeDescription
        {
            get { return _eventTypeDescription; }
            set { Set(() => EventTypeDescription, ref _eventTypeDescription, value); }
        }

        /// <summary>
        /// Wraps an existing record with isStartMarkingDirty set to true.
        /// </summary>
        public OilBrandAuditLogDetailsViewModel(OilBrandAuditLogDetails entity, INavigationContext context)
             : this(entity, context, true)
        {
        }
        
        /// <summary>
        /// For a supplied record this passes false as the third base argument. The overloads that
        /// build a new OilBrandAuditLogDetails pass true there.
        /// </summary>
        public OilBrandAuditLogDetailsViewModel(OilBrandAuditLogDetails entity, INavigationContext context, bool isStartMarkingDirty)
             : base(entity, context, false, isStartMarkingDirty, true)
        {
        }
        
        public OilBrandAuditLogDetailsViewModel(INavigationContext context)
             : this(context, true)
        {
        }
        
        /// <summary>
        /// Creates a blank OilBrandAuditLogDetails to wrap, so the entity-backed setters take
        /// effect from the start instead of being ignored.
        /// </summary>
        public OilBrandAuditLogDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
             : base(new OilBrandAuditLogDetails(), context, true, isStartMarkingDirty, true)
        {
        }
        
        /// <summary>
        /// This overload passes no record to the base class. Whenever Entity is null, the getters
        /// return defaults and the setters do nothing.
        /// </summary>
        public OilBrandAuditLogDetailsViewModel()
        {
        }

    }
}
