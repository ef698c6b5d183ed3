/*
 * Keeps the check boxes of a tree of CheckableUserMenuItem entries consistent: when a child box is
 * checked or clicked, each ancestor's state is recomputed from its children. Both handlers pass
 * the item's ParentRef to SetParentCheckState, which walks up the chain recursively. After the
 * first parent update a flag is set, and from then on only the Click handler propagates.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Partial Class InspectionTemplateVesselMappingTabView
    /// </summary>
    public partial class InspectionTemplateVesselMappingTabView
    {
        /// <summary>
        /// Set to true after any parent state is recomputed; while true, CheckboxSelect_Checked
        /// does nothing.
        /// </summary>
        private bool _isParentItemChecked = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionTemplateVesselMappingTabView"/> class.
        /// </summary>
        public InspectionTemplateVesselMappingTabView()
        {
            InitializeComponent();
        }

        private void CheckboxSelect_Checked(object sender, RoutedEventArgs eventArgs)
        {
            if (!_isParentItemChecked)
            {
                CheckableUserMenuItem menuItem = (eventArgs.OriginalSource as CheckBox).DataContext as CheckableUserMenuItem;
                if (menuItem != null && menuItem.ParentRef != null)
                {
                    SetParentCheckState(menuItem.ParentRef);
                }
            }
        }

        private void CheckboxSelect_Click(object sender, RoutedEventArgs eventArgs)
        {
            // Clicks can come from elements other than a check box, and only a check box carries
            // an item to propagate.
            if (eventArgs.OriginalSource is CheckBox)
            {
                CheckableUserMenuItem menuItem = (eventArgs.OriginalSource as CheckBox).DataContext as CheckableUserMenuItem;
                if (menuItem != null && menuItem.ParentRef != null)
                {
                    SetParentCheckState(menuItem.ParentRef);
                }
            }
        }

        private void SetParentCheckState(CheckableUserMenuItem parentRef)
        {
            if (parentRef != null)
            {
                if (parentRef.ChildItems != null)
                {
                    // Children [true, true] make the parent true; [true, false] make it null
                    // (indeterminate). An empty ChildItems list satisfies this first All, so the
                    // parent becomes false.
                    if (parentRef.ChildItems.All(x => x.IsChecked == false))
                    {
                        parentRef.UpdateIsCheckedInternally(false);
                    }
                    else if (parentRef.ChildItems.All(x => x.IsChecked == true))
                    {
                        parentRef.UpdateIsCheckedInternally(true);
                    }
                    else
                    {
                        parentRef.UpdateIsCheckedInternally(null);
                    }
                    _isParentItemChecked = true;
                }

                // Recurse so each ancestor reflects its updated child.
                if (parentRef.ParentRef != null)
                {
                    SetParentCheckState(parentRef.ParentRef);
                }
            }
        }
    }
}
