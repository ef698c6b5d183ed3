/*
 * Wraps a GenericSpareMappedComponentDetails so a list of mapped components can be shown and
 * edited. The entity-backed properties follow a guard, write, notify, dirty order, and skip writes
 * when Entity is null or the value is unchanged. Deleted reflects the entity's IsDeleted flag and
 * runs ValuesChanged after each real change. The OnIsDirtyChanged override also runs ValuesChanged
 * whenever the base reports a change in the dirty state. Two constructors take an
 * onSelectedChanged callback, which is called each time the base IsSelected property is raised.
 * IsComponentSelectable is view-model state that is never written to the entity.
 */
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic spare mapped component details, as its views show and edit it.
    /// </summary>
    public class GenericSpareMappedComponentDetailsViewModel : BaseEntityWrapper<GenericSpareMappedComponentDetails>
    {
        #region Constructors

        public GenericSpareMappedComponentDetailsViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third flag. The new-record
        /// constructor passes true there.
        /// </summary>
        public GenericSpareMappedComponentDetailsViewModel(GenericSpareMappedComponentDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericSpareMappedComponentDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericSpareMappedComponentDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericSpareMappedComponentDetails.ComponentName"/>
        /// </summary>
        public string ComponentName
        {
            get { return Entity?.ComponentName; }
            set
            {
                // A write while Entity is null, or a write of the current value, is dropped
                // without a notification.
                if (Entity != null && !Equals(Entity.ComponentName, value))
                {
                    Entity.ComponentName = value;
                    RaisePropertyChanged(() => ComponentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareMappedComponentDetails.PtrId"/>
        /// </summary>
        public string PtrId
        {
            get { return Entity?.PtrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareMappedComponentDetails.NumberFitted"/>
        /// </summary>
        public int? NumberFitted
        {
            get { return Entity?.NumberFitted; }
            set
            {
                // Nullable comparison: null and null count as equal, so clearing an empty count
                // raises nothing.
                if (Entity != null && !Equals(Entity.NumberFitted, value))
                {
                    Entity.NumberFitted = value;
                    RaisePropertyChanged(() => NumberFitted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareMappedComponentDetails.SystemAreaName"/>
        /// </summary>
        public string SystemAreaName
        {
            get { return Entity?.SystemAreaName; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaName, value))
                {
                    Entity.SystemAreaName = value;
                    RaisePropertyChanged(() => SystemAreaName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareMappedComponentDetails.VaiId"/>
        /// </summary>
        public string VaiId
        {
            // The ternary gives the same result as the null-conditional getters: null when there
            // is no entity.
            get { return Entity != null ? Entity.VaiId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VaiId, value))
                {
                    Entity.VaiId = value;
                    RaisePropertyChanged(() => VaiId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Mapping

        /// <summary>
        /// Defaults to false, so a component is not selectable until its owner sets this.
        /// </summary>
        private bool _isComponentSelectable;

        /// <summary>
        /// A stored component; <paramref name="onSelectedChanged"/> is called after each change of its tick.
        /// </summary>
        public GenericSpareMappedComponentDetailsViewModel(GenericSpareMappedComponentDetails entity, INavigationContext navigationContext, System.Action onSelectedChanged)
            : this(entity, navigationContext)
        {
            // The chained constructor runs first, so the IsSelected subscription is added only
            // after the base has been built.
            OnSelectedChanged(onSelectedChanged);
        }

        /// <summary>
        /// A new component; <paramref name="onSelectedChanged"/> is called after each change of its tick.
        /// </summary>
        public GenericSpareMappedComponentDetailsViewModel(INavigationContext navigationContext, System.Action onSelectedChanged)
            : this(navigationContext)
        {
            // Same order as the constructor above, but this one starts from a fresh entity.
            OnSelectedChanged(onSelectedChanged);
        }

        /// <summary>
        /// Called after a value of the component changes.
        /// </summary>
        public System.Action ValuesChanged;

        /// <summary>
        /// <see cref="GenericSpareMappedComponentDetails.IsDeleted"/>: the component is unmapped.
        /// </summary>
        public bool Deleted
        {
            // Reads as false when there is no entity.
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                // Plain bool comparison; setting the current value does nothing and does not call
                // ValuesChanged.
                if (Entity != null && Entity.IsDeleted != value)
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => Deleted);
                    AddConditionalIsDirty();
                    // Runs after the entity, the notification and the dirty mark are all updated,
                    // so the owner sees the final state.
                    ValuesChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// False while the component is the only one mapped, so it cannot be ticked for unmapping.
        /// </summary>
        public bool IsComponentSelectable
        {
            get { return _isComponentSelectable; }
            set { Set(() => IsComponentSelectable, ref _isComponentSelectable, value); }
        }

        protected override void OnIsDirtyChanged()
        {
            // The base runs first, so the dirty state is settled before ValuesChanged lets the
            // owner react.
            base.OnIsDirtyChanged();
            ValuesChanged?.Invoke();
        }

        private void OnSelectedChanged(System.Action onSelectedChanged)
        {
            // The lambda captures the callback and cannot be removed later. Each call adds one
            // more subscription for the life of the object.
            PropertyChanged += (sender, e) =>
            {
                // Compares by name, and nameof gives "IsSelected", so other property changes do
                // not reach the callback.
                if (e.PropertyName == nameof(IsSelected))
                {
                    onSelectedChanged?.Invoke();
                }
            };
        }

        #endregion
    }
}
