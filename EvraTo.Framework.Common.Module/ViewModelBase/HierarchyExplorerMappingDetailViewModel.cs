/*
 * Wraps a HierarchyExplorerMappingDetail, which ties a component to a section of the hierarchy
 * explorer, and exposes its ids, name, maker, position and its deleted and critical flags for
 * editing. Every property writes through to the entity, raises a change notification and calls
 * AddConditionalIsDirty. When no entity is wrapped or the value is unchanged, the setter does
 * nothing. One constructor wraps an existing entity. The other starts from a new empty entity,
 * passes true as the third base argument and always asks for delete confirmation. String getters
 * return null without an entity, and bool getters return false.
 */
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component mapped to a section of the hierarchy explorer.
    /// </summary>
    public class HierarchyExplorerMappingDetailViewModel : BaseEntityWrapper<HierarchyExplorerMappingDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity, passing false as the third base argument; the caller chooses
        /// the dirty-marking and delete-confirmation behaviour.
        /// </summary>
        public HierarchyExplorerMappingDetailViewModel(HierarchyExplorerMappingDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public HierarchyExplorerMappingDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new HierarchyExplorerMappingDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HierarchyExplorerMappingDetail.PtrId"/>
        /// </summary>
        public string PtrId
        {
            // The null-conditional read returns null when no entity is wrapped.
            get { return Entity?.PtrId; }
            set
            {
                // Comparing strings by value means retyping the same id marks nothing dirty.
                if (Entity != null && !Equals(Entity.PtrId, value))
                {
                    Entity.PtrId = value;
                    RaisePropertyChanged(() => PtrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HierarchyExplorerMappingDetail.ComponentName"/>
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
        /// <see cref="HierarchyExplorerMappingDetail.PgrId"/>
        /// </summary>
        public string PgrId
        {
            get { return Entity?.PgrId; }
            set
            {
                if (Entity != null && !Equals(Entity.PgrId, value))
                {
                    Entity.PgrId = value;
                    RaisePropertyChanged(() => PgrId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HierarchyExplorerMappingDetail.Maker"/>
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
        /// <see cref="HierarchyExplorerMappingDetail.Position"/>
        /// </summary>
        public string Position
        {
            // Position is kept as a string, so this setter does no numeric parsing or ordering.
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
        /// <see cref="HierarchyExplorerMappingDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Returns false both when no entity is wrapped and when the record is not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    // The flag is written into the entity itself, so anything reading the entity
                    // sees the deletion.
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HierarchyExplorerMappingDetail.HemId"/>
        /// </summary>
        public string HemId
        {
            get { return Entity?.HemId; }
            set
            {
                if (Entity != null && !Equals(Entity.HemId, value))
                {
                    Entity.HemId = value;
                    RaisePropertyChanged(() => HemId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HierarchyExplorerMappingDetail.IsCritical"/>
        /// </summary>
        public bool IsCritical
        {
            // Returns false when no entity is wrapped.
            get { return Entity != null ? Entity.IsCritical : default(bool); }
            set
            {
                // Boxed bools compare by value, so toggling to the current value is a no-op.
                if (Entity != null && !Equals(Entity.IsCritical, value))
                {
                    Entity.IsCritical = value;
                    RaisePropertyChanged(() => IsCritical);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
