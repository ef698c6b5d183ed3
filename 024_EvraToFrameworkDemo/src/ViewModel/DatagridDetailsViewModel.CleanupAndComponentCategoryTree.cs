/*
 * Releases the details view model's child view models when it is cleaned up. It also defines a
 * category node that builds its own subtree from a flat list by matching each entry's ParentId to
 * a ComponentId and recursing into each match.
 */
using System.Linq;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    public partial class DatagridDetailsViewModel : TabItemViewModel
    {
		/// <summary>
		/// Each child view model is cleaned only if it is non-null, and base.Cleanup runs after all
		/// of them.
		/// </summary>
		public override void Cleanup()
        {
            if (ChildCategoryComponent != null)
            {
                ChildCategoryComponent.Cleanup();
            }
            if (SelectedCategoryComponent != null)
            {
                ((BaseViewModel)SelectedCategoryComponent).Cleanup();
            }
            if (VesselComponents != null)
            {
                VesselComponents.Cleanup();
            }
            if (VesselComponentsList != null)
            {
                VesselComponentsList.Cleanup();
            }
            base.Cleanup();
        }

    }
    public class ComponentCategoryTreeResponse1
    {
        public ComponentCategoryTreeResponse1()
        {
        }

        public string CategoryId { get; set; }

        public SpecialisedObservableCollection<ComponentCategoryTreeResponse1> ChildCategoryComponent { get; set; }

        public string ComponentId { get; set; }

        public string Name { get; set; }

        public string ParentId { get; set; }

        public string SerialNo { get; set; }

        public string Designer { get; set; }

        public string ClassId { get; set; }

        public string Maker { get; set; }
        public string Active { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Builds the tree depth-first. For example, with A, then B whose parent is A, then C whose
        /// parent is B, calling this on A with "A" gives A the children [B], and B gets [C]. If
        /// nothing matches, or the list is null or empty, ChildCategoryComponent keeps its previous
        /// value.
        /// </summary>
        public void GetChildComponents(string componentId, SpecialisedObservableCollection<ComponentCategoryTreeResponse1> components)
        {
            if (components != null && components.Any())
            {
                // Skipping entries whose ComponentId equals componentId stops a node that names
                // itself as its parent from recursing into itself.
                var ids = components.Where(x => x.ParentId == componentId && x.ComponentId != componentId).ToList();
                if (ids != null && ids.Any())
                {
                    ChildCategoryComponent = new SpecialisedObservableCollection<ComponentCategoryTreeResponse1>(ids.ToList());
                    foreach (var cl in ChildCategoryComponent)
                    {
                        cl.GetChildComponents(cl.ComponentId, components);
                    }
                }
            }
        }
    }

    public class DialoguTestViewModel
    {
        public DialoguTestViewModel(INavigationContext context)
        {
        }
    }
}
