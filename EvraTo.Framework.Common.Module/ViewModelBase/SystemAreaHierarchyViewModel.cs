/*
 * Wraps a system area tree node and, recursively, all of its child nodes, so a view can bind to
 * the whole tree. The identity and name properties read and write the wrapped entity and go
 * through AddConditionalIsDirty. IsChecked and CanSelect live only in this wrapper and are never
 * written to the entity. The child wrapper list is built once in the constructor; after that, it
 * and the entity's own child list are kept apart.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A system area hierarchy, as its views show and edit it.
    /// </summary>
    public class SystemAreaHierarchyViewModel : BaseEntityWrapper<SystemAreaHierarchy>
    {
        #region Constructors

        /// <summary>
        /// Each child wrapper is built with the same navigation context and flags as its parent, so
        /// a three-level tree yields three nested wrapper levels that all share one context and the
        /// same dirty-marking and delete-confirmation settings.
        /// </summary>
        public SystemAreaHierarchyViewModel(SystemAreaHierarchy entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // A null entity or a null child list both give an empty wrapper list rather than null,
            // so ChildSystemAreas can be enumerated without a null check.
            _childSystemAreas = (entity?.ChildSystemAreas ?? new List<SystemAreaHierarchy>())
                .Select(child => new SystemAreaHierarchyViewModel(child, navigationContext, isStartMarkingDirty, showDeleteConfirmation)).ToList();
        }

        /// <summary>
        /// A new system area; the entity starts empty.
        /// </summary>
        public SystemAreaHierarchyViewModel(INavigationContext navigationContext)
            : base(new SystemAreaHierarchy(), navigationContext, true, true, true)
        {
            // A fresh entity has no children, so the wrapper list starts empty instead of being
            // read from the entity.
            _childSystemAreas = new List<SystemAreaHierarchyViewModel>();
        }

        /// <summary>
        /// Passes nothing to the base and leaves the child list null, so ChildSystemAreas returns
        /// null for an instance made this way.
        /// </summary>
        public SystemAreaHierarchyViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SystemAreaHierarchy.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity != null ? Entity.CategoryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        private List<SystemAreaHierarchyViewModel> _childSystemAreas;

        /// <summary>
        /// The sub-areas, built from <see cref="SystemAreaHierarchy.ChildSystemAreas"/>.
        /// </summary>
        public List<SystemAreaHierarchyViewModel> ChildSystemAreas
        {
            get { return _childSystemAreas; }
            // Replacing the list swaps only the wrappers; Entity.ChildSystemAreas keeps its old
            // contents, and AddConditionalIsDirty is not called.
            set { Set(() => ChildSystemAreas, ref _childSystemAreas, value); }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.SyaId"/>
        /// </summary>
        public string SyaId
        {
            get { return Entity != null ? Entity.SyaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SyaId, value))
                {
                    Entity.SyaId = value;
                    RaisePropertyChanged(() => SyaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SystemAreaHierarchy.SystemAreaName"/>
        /// </summary>
        public string SystemAreaName
        {
            get { return Entity != null ? Entity.SystemAreaName : default(string); }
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

        #endregion

        private bool _isChecked;
        /// <summary>
        /// Starts true, so every node is selectable until something sets it to false.
        /// </summary>
        private bool _canSelect = true;

        /// <summary>
        /// The area is ticked in the hierarchy.
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(() => IsChecked, ref _isChecked, value); }
        }

        /// <summary>
        /// The user may tick or untick the area; false for an area already mapped.
        /// </summary>
        public bool CanSelect
        {
            get { return _canSelect; }
            set { Set(() => CanSelect, ref _canSelect, value); }
        }
    }
}
