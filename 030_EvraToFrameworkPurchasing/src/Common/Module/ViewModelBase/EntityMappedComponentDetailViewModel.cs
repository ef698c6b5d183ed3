/*
 * Wraps an EntityMappedComponentDetail for views that list mapped components. Each entity field
 * appears as a property that writes to the wrapped entity only when an entity is present and the
 * value differs, then raises its notification and calls AddConditionalIsDirty, in that order. Two
 * callbacks report changes to the owning screen. A change of IsSelected reaches SelectionChanged
 * through a PropertyChanged handler that the SelectionChanged setter attaches, and a change of
 * NumberFitted reaches ValuesChanged straight from its setter.
 */
using System;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A entity mapped component detail, as its views show and edit it.
    /// </summary>
    public class EntityMappedComponentDetailViewModel : BaseEntityWrapper<EntityMappedComponentDetail>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity; every property below checks whether Entity is null, so reads give
        /// defaults and writes do nothing while no entity is wrapped.
        /// </summary>
        public EntityMappedComponentDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity, passing false where the new-record constructor passes true,
        /// and forwards the dirty-tracking and delete-confirmation choices as given.
        /// </summary>
        public EntityMappedComponentDetailViewModel(EntityMappedComponentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public EntityMappedComponentDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new EntityMappedComponentDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// The PropertyChanged handler reads this field when IsSelected changes, so later
        /// assignments replace the action without a new subscription.
        /// </summary>
        private Action _selectionChanged;

        /// <summary>
        /// Run after the user ticks or unticks the component.
        /// </summary>
        public Action SelectionChanged
        {
            get { return _selectionChanged; }
            set
            {
                // The handler is added only when the field is still null and an action arrives;
                // without this check each assignment would add another handler and the action
                // would run once per handler.
                if (_selectionChanged == null && value != null)
                {
                    PropertyChanged += (s, e) =>
                    {
                        // Only the IsSelected notification is forwarded; notifications from the
                        // field properties below do not reach the action.
                        if (e.PropertyName == nameof(IsSelected))
                        {
                            // Reads the field at call time, so if it has since been set to null
                            // the handler does nothing.
                            _selectionChanged?.Invoke();
                        }
                    };
                }
                // The field is stored after the check because the check needs the previous value.
                _selectionChanged = value;
            }
        }

        /// <summary>
        /// Run after the number fitted changes.
        /// </summary>
        public Action ValuesChanged { get; set; }

        /// <summary>
        /// Only a component still mapped (not deleted) can be ticked.
        /// </summary>
        public bool IsComponentSelectable => Deleted != true;

        /// <summary>
        /// <see cref="EntityMappedComponentDetail.ComponentId"/>
        /// </summary>
        public string ComponentId
        {
            // With no entity the getter returns null instead of throwing, so a bound cell shows
            // empty.
            get { return Entity != null ? Entity.ComponentId : default(string); }
            set
            {
                // The static Equals treats two nulls as equal and compares strings by content, so
                // writing the same text again raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.ComponentId, value))
                {
                    // The entity is written first, then the notification is raised, then dirty
                    // marking runs, so listeners that react to the notification read the new
                    // value.
                    Entity.ComponentId = value;
                    RaisePropertyChanged(() => ComponentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityMappedComponentDetail.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity != null ? Entity.ComponentName : default(string); }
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
        /// <see cref="EntityMappedComponentDetail.ComponentPosition"/>
        /// </summary>
        public string ComponentPosition
        {
            get { return Entity != null ? Entity.ComponentPosition : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ComponentPosition, value))
                {
                    Entity.ComponentPosition = value;
                    RaisePropertyChanged(() => ComponentPosition);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityMappedComponentDetail.ComponentType"/>
        /// </summary>
        public string ComponentType
        {
            get { return Entity != null ? Entity.ComponentType : default(string); }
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

        /// <summary>
        /// <see cref="EntityMappedComponentDetail.Deleted"/>
        /// </summary>
        public bool? Deleted
        {
            get { return Entity != null ? Entity.Deleted : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.Deleted, value))
                {
                    Entity.Deleted = value;
                    // IsComponentSelectable reads Deleted on each access, but this setter raises
                    // only the Deleted notification.
                    RaisePropertyChanged(() => Deleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityMappedComponentDetail.NumberFitted"/>
        /// </summary>
        public int? NumberFitted
        {
            get { return Entity != null ? Entity.NumberFitted : default(int?); }
            set
            {
                // Example: with NumberFitted at 3, setting 3 returns here without calling
                // ValuesChanged, while setting 4 or null writes the entity and then calls it.
                if (Entity != null && !Equals(Entity.NumberFitted, value))
                {
                    Entity.NumberFitted = value;
                    RaisePropertyChanged(() => NumberFitted);
                    AddConditionalIsDirty();
                    // Runs last, after the entity holds the new count and dirty marking has run,
                    // so a handler that totals the counts sees the new value.
                    ValuesChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="EntityMappedComponentDetail.EpeId"/>
        /// </summary>
        public string EpeId
        {
            get { return Entity != null ? Entity.EpeId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EpeId, value))
                {
                    Entity.EpeId = value;
                    RaisePropertyChanged(() => EpeId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
