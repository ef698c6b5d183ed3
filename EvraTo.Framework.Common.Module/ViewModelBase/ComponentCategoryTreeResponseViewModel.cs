using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase.Shared;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A node of a vessel's system area / component tree: a system area (CategoryId, SyaId) or a
    /// component (ComponentId), with the child nodes loaded under it.
    /// </summary>
    public class ComponentCategoryTreeResponseViewModel : BaseEntityWrapper<ComponentCategoryTreeResponse>
    {
        #region Fields

        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _childCategoryComponent;
        private ComponentCategoryTreeParameters _parameters;

        /// <summary>
        /// Called once the child nodes are loaded.
        /// </summary>
        public Action OnChildCategoryComponentLoaded;

        #endregion

        #region Constructors

        public ComponentCategoryTreeResponseViewModel(ComponentCategoryTreeResponse entity, INavigationContext navigationContext)
            : this(entity, navigationContext, false)
        {
        }

        public ComponentCategoryTreeResponseViewModel(ComponentCategoryTreeResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            _childCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel>(navigationContext);
        }

        public ComponentCategoryTreeResponseViewModel(ComponentCategoryTreeResponse entity, INavigationContext navigationContext, ComponentCategoryTreeParameters parameters)
            : this(entity, navigationContext)
        {
            _parameters = parameters;
        }

        /// <summary>
        /// A root node without a name of its own.
        /// </summary>
        public ComponentCategoryTreeResponseViewModel(INavigationContext navigationContext)
            : this(new ComponentCategoryTreeResponse(), navigationContext)
        {
        }

        #endregion

        #region Properties

        private bool _isSelected;

        /// <summary>
        /// True while the node is the one picked in the tree.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(() => IsSelected, ref _isSelected, value); }
        }

        /// <summary>
        /// <see cref="ComponentCategoryTreeResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentCategoryTreeResponse.ComponentId"/>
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
                    RaisePropertyChanged(() => IsComponent);
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentCategoryTreeResponse.CategoryId"/>
        /// </summary>
        public string CategoryId
        {
            get { return Entity?.CategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentCategoryTreeResponse.SyaId"/>
        /// </summary>
        public string SyaId
        {
            get { return Entity?.SyaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SyaId, value))
                {
                    Entity.SyaId = value;
                    RaisePropertyChanged(() => SyaId);
                }
            }
        }

        /// <summary>
        /// <see cref="ComponentCategoryTreeResponse.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity?.ParentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                }
            }
        }

        /// <summary>
        /// True for a component node, false for a system area (or the root).
        /// </summary>
        public bool IsComponent
        {
            get { return !string.IsNullOrWhiteSpace(ComponentId); }
        }

        /// <summary>
        /// How the tree under this node is shown.
        /// </summary>
        public ComponentCategoryTreeParameters Parameters
        {
            get { return _parameters; }
            set { Set(() => Parameters, ref _parameters, value); }
        }

        /// <summary>
        /// The child nodes.
        /// </summary>
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> ChildCategoryComponent
        {
            get { return _childCategoryComponent; }
            set { Set(() => ChildCategoryComponent, ref _childCategoryComponent, value); }
        }

        #endregion

        public override void Cleanup()
        {
            OnChildCategoryComponentLoaded = null;
            if (_childCategoryComponent != null)
            {
                _childCategoryComponent.CleanupItems();
                _childCategoryComponent.Cleanup();
                _childCategoryComponent = null;
            }
            _parameters = null;

            base.Cleanup();
        }
    }
}
