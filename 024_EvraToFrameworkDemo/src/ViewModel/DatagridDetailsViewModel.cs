/*
 * Builds a fixed sample component tree for a tab view model titled "Tree Controls". GetTreeData
 * creates nine components under three roots and stores the roots in VesselComponentsList. GetData
 * then wraps that list under a single "ALL" node in VesselComponents. GetTreeData must run first,
 * because GetData reads VesselComponentsList.
 */
using System.Linq;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.Demo.ViewModel
{
    public partial class DatagridDetailsViewModel : TabItemViewModel
    {
        #region ### TreeControl Properties ### 

        /// <summary>
        /// Holds only the single "ALL" wrapper node that GetData creates, not the components
        /// themselves.
        /// </summary>
        private SpecialisedObservableCollection<ComponentCategoryTreeResponse1> _vesslCompansents;
        public SpecialisedObservableCollection<ComponentCategoryTreeResponse1> VesselComponents { get { return _vesslCompansents; } set { Set(() => VesselComponents, ref _vesslCompansents, value); } }
        
        private ComponentCategoryTreeResponseViewModel _selectedCategoryCompansent;
        public ComponentCategoryTreeResponseViewModel SelectedCategoryComponent { get { return _selectedCategoryCompansent; } set { Set(() => SelectedCategoryComponent, ref _selectedCategoryCompansent, value); } }
        
        private SpecialisedObservableCollection<ComponentCategoryTreeResponse1> _vesslCompansentsList;
        /// <summary>
        /// Holds the three top-level components that GetTreeData builds.
        /// </summary>
        public SpecialisedObservableCollection<ComponentCategoryTreeResponse1> VesselComponentsList { get { return _vesslCompansentsList; } set { Set(() => VesselComponentsList, ref _vesslCompansentsList, value); } }
        
        private SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> _childCategoryCompansent;
        public SpecialisedObservableCollection<ComponentCategoryTreeResponseViewModel> ChildCategoryComponent { get { return _childCategoryCompansent; } set { Set(() => ChildCategoryComponent, ref _childCategoryCompansent, value); } }

        #endregion

        public DatagridDetailsViewModel(INavigationContext context) : base(context, "Tree Controls", false)
        {
            // Order matters: if GetData ran first, the "ALL" node would take VesselComponentsList
            // before it was filled, and would get null or stale children.
            GetTreeData();
            GetData();

            if (IsInDesignMode)
            {
                GetTreeData();
                GetData();
            }
        }

        /// <summary>
        /// Uses the design-time navigation context, so sample data is built only when running in
        /// design mode.
        /// </summary>
        public DatagridDetailsViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {
                GetTreeData();
                GetData();
            }
        }

        #region method
        public void GetData()
        {

            VesselComponents = new SpecialisedObservableCollection<ComponentCategoryTreeResponse1>();
            ComponentCategoryTreeResponse1 item = new ComponentCategoryTreeResponse1() { Name = "ALL" };
            // Stores the list reference held at this moment, so a later reassignment of
            // VesselComponentsList does not reach this node.
            item.ChildCategoryComponent = this.VesselComponentsList;

            VesselComponents.Add(item);           
        }

        /// <summary>
        /// Builds the sample component tree: the flat list is linked by ParentId and only the
        /// top-level components (no parent) go into VesselComponentsList.
        /// </summary>
        public void GetTreeData()
        {
            var components = new SpecialisedObservableCollection<ComponentCategoryTreeResponse1>();
            for (int i = 1; i <= 3; i++)
            {
                // For example, i = 2 gives the root "C2" and children "C2.1" and "C2.2", with
                // SerialNo "SN21" and "SN22".
                string parentId = $"C{i}";
                components.Add(new ComponentCategoryTreeResponse1() { ComponentId = parentId, CategoryId = parentId, Name = $"Component {i}", Maker = $"Maker {i}", Type = "System", Active = "Y" });
                for (int j = 1; j <= 2; j++)
                {
                    components.Add(new ComponentCategoryTreeResponse1() { ComponentId = $"{parentId}.{j}", CategoryId = parentId, ParentId = parentId, Name = $"Component {i}.{j}", SerialNo = $"SN{i}{j}", Maker = $"Maker {i}", Type = "Part", Active = "Y" });
                }
            }

            // Top-level items never set ParentId, so exactly the three "C{i}" entries pass this
            // null-or-empty test; the six parts do not.
            var roots = components.Where(x => string.IsNullOrEmpty(x.ParentId)).ToList();
            foreach (var root in roots)
            {
                // Each root gets the whole flat list of nine items together with its own id.
                root.GetChildComponents(root.ComponentId, components);
            }

            VesselComponentsList = new SpecialisedObservableCollection<ComponentCategoryTreeResponse1>(roots);
        }
        #endregion
    }
}
