/*
 * Wraps a component row from the job/component search for lists that pick or map components.
 * Entity-backed properties (ids, name, maker, position, class, type, last service date) write to
 * the entity only on a real change, then notify and call AddConditionalIsDirty. Wrapper-only state
 * (selectable, deleted, order id, service name) sits in private fields and changes through Set
 * without touching the entity or calling the dirty step. The main constructor watches the
 * wrapper's own PropertyChanged and forwards changes of the inherited IsSelected to
 * SelectionChanged, so the owner can react to ticks through one callback per row.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel component found by the job/component search or mapped to a job or spare: the
    /// component row and its system area.
    /// </summary>
    public class SearchJobMapComponentResponseViewModel : BaseEntityWrapper<SearchJobMapComponentResponse>
    {
        #region Constructors

        /// <summary>
        /// Existing rows: chains with isNew false so the selection hook in the next constructor is
        /// attached.
        /// </summary>
        public SearchJobMapComponentResponseViewModel(SearchJobMapComponentResponse entity, INavigationContext context)
            : this(entity, context, false)
        {
        }

        /// <summary>
        /// isNew: the component is newly mapped (a new row of the list).
        /// </summary>
        public SearchJobMapComponentResponseViewModel(SearchJobMapComponentResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new SearchJobMapComponentResponse(), context, isNew)
        {
            // Subscribes to its own PropertyChanged so a change of IsSelected, declared in the
            // base, reaches SelectionChanged; the callback is read at each change, so it may be
            // assigned after construction. Other property names are ignored.
            PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(IsSelected))
                {
                    SelectionChanged?.Invoke();
                }
            };
        }

        /// <summary>
        /// Does not chain to the constructors above, so no PropertyChanged handler is attached and
        /// SelectionChanged is never invoked for wrappers built this way; the navigation context is
        /// null.
        /// </summary>
        public SearchJobMapComponentResponseViewModel()
            : base(new SearchJobMapComponentResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Raised when the component is ticked or unticked.
        /// </summary>
        public Action SelectionChanged { get; set; }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            get { return Entity?.ComponentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.LastServiceDate"/>
        /// </summary>
        public DateTime? LastServiceDate
        {
            get { return Entity != null ? Entity.LastServiceDate : default(DateTime?); }
            set
            {
                // Nullable dates are boxed and compared by value, so null over null, or the same
                // date and time again, returns early.
                if (Entity != null && !Equals(Entity.LastServiceDate, value))
                {
                    Entity.LastServiceDate = value;
                    RaisePropertyChanged(() => LastServiceDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Wrapper-only flag set by the owner; it is not stored on the entity and does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isComponentSelectable;
        /// <summary>
        /// False when the component is mapped already.
        /// </summary>
        public bool IsComponentSelectable
        {
            get { return _isComponentSelectable; }
            set { Set(() => IsComponentSelectable, ref _isComponentSelectable, value); }
        }

        /// <summary>
        /// Kept on the wrapper only; a change goes through Set and does not call
        /// AddConditionalIsDirty or touch the entity.
        /// </summary>
        private bool _isDeleted;
        /// <summary>
        /// True when the component is removed from the mapping.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }
        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.Maker"/>
        /// </summary>
        public string Maker
        {
            get { return Entity?.Maker; }
            set
            {
                if (Entity != null && !Equals(Entity.Maker, value))
                {
                    Entity.Maker = value;
                    RaisePropertyChanged(() => Maker);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.Position"/>
        /// </summary>
        public string Position
        {
            get { return Entity?.Position; }
            set
            {
                if (Entity != null && !Equals(Entity.Position, value))
                {
                    Entity.Position = value;
                    RaisePropertyChanged(() => Position);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.ClassId"/>
        /// </summary>
        public string ClassId
        {
            get { return Entity?.ClassId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClassId, value))
                {
                    Entity.ClassId = value;
                    RaisePropertyChanged(() => ClassId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SearchJobMapComponentResponse.ComponentType"/>
        /// </summary>
        public string ComponentType
        {
            get { return Entity?.ComponentType; }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentType, value))
                {
                    Entity.ComponentType = value;
                    RaisePropertyChanged(() => ComponentType);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing fields for wrapper-only values that the owning list fills in; neither is copied
        /// into the entity.
        /// </summary>
        private string _orderId;
        private string _serviceName;

        /// <summary>
        /// The order the component was already requisitioned on; none for a new row.
        /// </summary>
        public string OrderId
        {
            get { return _orderId; }
            set { Set(() => OrderId, ref _orderId, value); }
        }

        /// <summary>
        /// The name of the service the component is mapped to.
        /// </summary>
        public string ServiceName
        {
            get { return _serviceName; }
            set { Set(() => ServiceName, ref _serviceName, value); }
        }
    }
}
