using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.InspectionComponent;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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

        private ComponentCategoryTreeResponseViewModel _parentNode;

        /// <summary>
        /// The names of the nodes from the top of the tree down to this one.
        /// </summary>
        public string BreadCrumb => string.Join(" > ", new[] { _parentNode?.BreadCrumb, Name }.Where(x => !string.IsNullOrWhiteSpace(x)));

        /// <summary>
        /// The component this node was loaded under, if it was loaded under a component.
        /// </summary>
        public string ParentComponentId => _parentNode?.ComponentId;

        #endregion

        #region PMS tree

        /// <summary>
        /// The top system area of the branch this node is in.
        /// </summary>
        public string TopLevelSystemAreaId => _parentNode == null || _parentNode._parentNode == null ? CategoryId : _parentNode.TopLevelSystemAreaId;

        /// <summary>
        /// True when a component of this node is picked under a parent component.
        /// </summary>
        public bool ParentComponentRequired { get; set; }

        /// <summary>
        /// Loads the library's system areas under this node (job maintainer, report forms, explorers).
        /// </summary>
        public Task RefreshSystemAreaTreeForJobMaintainer(CancellationToken token)
        {
            return RefreshPMSTree(VMService.DataService.VesselServiceCoreAPI.GetPMSMasterSysAreaTree, new ComponentCategoryTreeRequest { TopSystemAreaId = TopLevelSystemAreaId, SystemAreaId = CategoryId, ComponentId = ComponentId }, token, false);
        }

        /// <summary>
        /// Loads the library's system areas and components under this node; refresh reloads loaded
        /// children; isComponentOnly keeps the components only.
        /// </summary>
        public Task RefreshSystemAreaForComponentMaintainer(CancellationToken token, bool isComponentOnly, bool refresh)
        {
            return RefreshPMSTree(VMService.DataService.VesselServiceCoreAPI.GetPMSMasterSysAreaComponentTree, new ComponentCategoryTreeRequest { TopSystemAreaId = TopLevelSystemAreaId, SystemAreaId = CategoryId, ComponentId = ComponentId }, token, refresh, isComponentOnly);
        }

        /// <summary>
        /// Loads the children of this node from the planned maintenance tree (the master tree or the
        /// vessel's, as the request says), as the inventory tree does.
        /// </summary>
        public Task RefreshPMSComponentSystemAreaTree(SystemAreaTreeSearchRequest request, CancellationToken token)
        {
            if (request == null)
            {
                return Task.FromResult(0);
            }

            var api = VMService.DataService.VesselServiceCoreAPI;
            var treeRequest = new ComponentCategoryTreeRequest
            {
                VesselId = request.VesselId,
                ModuleId = request.ModuleId,
                UseTreeWithComponentHierarchy = request.UseTreeWithComponentHierarchy,
                HierarchyTemplateId = request.HierarchyTemplateId,
                TopSystemAreaId = request.TopSystemAreaId,
                SystemAreaId = CategoryId ?? request.SyatemAreaId,
                ComponentId = ComponentId ?? request.ComponentId
            };
            return request.ShowMasterTree
                ? RefreshPMSTree(api.GetPMSMasterSysAreaComponentTree, treeRequest, token, request.RefreshTree)
                : RefreshPMSTree(api.GetPMSVesselSysAreaComponentTree, treeRequest, token, request.RefreshTree);
        }

        private async Task RefreshPMSTree(Func<ComponentCategoryTreeRequest, CancellationToken, Task<System.Collections.Generic.List<ComponentCategoryTreeResponse>>> load, ComponentCategoryTreeRequest request, CancellationToken token, bool refresh, bool isComponentOnly = false)
        {
            if (_childCategoryComponent == null || (!refresh && _childCategoryComponent.Any()))
            {
                return;
            }

            var nodes = await load(request, token);
            if (token.IsCancellationRequested || _childCategoryComponent == null)
            {
                return;
            }

            _childCategoryComponent.CleanupItems();
            _childCategoryComponent.Clear();
            if (nodes != null)
            {
                _childCategoryComponent.AddRange(nodes.Where(x => !isComponentOnly || !string.IsNullOrWhiteSpace(x.ComponentId)).Select(x => new ComponentCategoryTreeResponseViewModel(x, NavigationContext, _parameters) { _parentNode = this }).ToList());
            }

            OnChildCategoryComponentLoaded?.Invoke();
        }

        #endregion

        #region Inventory tree

        /// <summary>
        /// Loads the children of this node from the spares requisition tree (the master tree or the
        /// vessel's, as the request says): the system areas and components under the node's system
        /// area or component, or the top of the tree for the top node.
        /// </summary>
        public async Task RefreshInventoryComponentSystemAreaTree(SystemAreaTreeSearchRequest request, CancellationToken token)
        {
            if (_childCategoryComponent == null || request == null || (!request.RefreshTree && _childCategoryComponent.Any()))
            {
                return;
            }

            var treeRequest = new ComponentCategoryTreeRequest
            {
                VesselId = request.VesselId,
                ModuleId = request.ModuleId,
                UseTreeWithComponentHierarchy = request.UseTreeWithComponentHierarchy,
                HierarchyTemplateId = request.HierarchyTemplateId,
                TopSystemAreaId = request.TopSystemAreaId,
                SystemAreaId = CategoryId ?? request.SyatemAreaId,
                ComponentId = ComponentId ?? request.ComponentId
            };
            var nodes = request.ShowMasterTree
                ? await VMService.DataService.VesselServiceCoreAPI.GetSparesRequisitionMasterSysAreaComponentTree(treeRequest, token)
                : await VMService.DataService.VesselServiceCoreAPI.GetSparesRequisitionVesselSysAreaComponentTree(treeRequest, token);

            if (token.IsCancellationRequested || _childCategoryComponent == null)
            {
                return;
            }

            _childCategoryComponent.CleanupItems();
            _childCategoryComponent.Clear();
            if (nodes != null)
            {
                _childCategoryComponent.AddRange(nodes.Select(x => new ComponentCategoryTreeResponseViewModel(x, NavigationContext, _parameters) { _parentNode = this }).ToList());
            }

            OnChildCategoryComponentLoaded?.Invoke();
        }

        #endregion

        #region Inspection tree

        /// <summary>
        /// Loads the vessel's inspection components under this node: all of them under the top
        /// node, those of its system area under a system area. Loaded children are kept unless
        /// reload is set; a component has none. useTreeWithComponentHierarchy is the vessel's
        /// setting to show components under their system areas.
        /// </summary>
        public async Task RefreshInspectionComponentSystemAreaTree(string vesselId, CancellationToken token, bool reload, bool useTreeWithComponentHierarchy)
        {
            if (_childCategoryComponent == null || !string.IsNullOrWhiteSpace(ComponentId) || (!reload && _childCategoryComponent.Any()))
            {
                return;
            }

            var sectionId = useTreeWithComponentHierarchy ? CategoryId : null;
            var components = await SharedFunctions.GetTotalItemsByPagedServiceAsync(100, page =>
                VMService.DataService.VesselServiceCoreAPI.SearchInspectionComponent(new CorePagedRequest<InspectionComponentSearchRequest>(page, new InspectionComponentSearchRequest
                {
                    VesselId = vesselId,
                    SectionId = sectionId
                }), token));

            if (token.IsCancellationRequested || _childCategoryComponent == null)
            {
                return;
            }

            _childCategoryComponent.CleanupItems();
            _childCategoryComponent.Clear();
            if (components != null)
            {
                _childCategoryComponent.AddRange(components.Select(x => new ComponentCategoryTreeResponseViewModel(new ComponentCategoryTreeResponse
                {
                    Name = x.ComponentName,
                    ComponentId = x.ComponentId,
                    CategoryId = CategoryId,
                    ParentId = CategoryId
                }, NavigationContext) { _parentNode = this }).ToList());
            }

            OnChildCategoryComponentLoaded?.Invoke();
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

        /// <summary>
        /// True when a component may be added under this node: a system area below the top level
        /// (a component node or a top-level system area refuses).
        /// </summary>
        public bool CanAddComponent => !IsComponent && _parentNode != null && _parentNode._parentNode != null;

        private bool _isRootNode;
        /// <summary>
        /// The node is the root of a loaded category tree (marked in marketplace mode).
        /// </summary>
        public bool IsRootNode
        {
            get { return _isRootNode; }
            set { Set(() => IsRootNode, ref _isRootNode, value); }
        }
    }
}
