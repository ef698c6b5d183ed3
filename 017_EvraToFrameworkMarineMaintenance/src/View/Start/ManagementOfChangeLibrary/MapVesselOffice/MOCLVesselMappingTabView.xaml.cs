/*
 * Keeps a tree of checkable items in a consistent tri-state. When a child checkbox is checked or
 * clicked, a handler reads the CheckableUserMenuItem from the checkbox's DataContext and passes
 * its parent to SetParentCheckState. That method recalculates the parent from its children, then
 * repeats for each ancestor up to the root. The Checked path is gated by a flag that the
 * recalculation sets.
 */
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.MapVesselOffice
{
    /// <summary>
    /// Interaction logic for MOCLVesselMappingTabView.xaml
    /// </summary>
    public partial class MOCLVesselMappingTabView : UserControl
    {
        #region Properties
        /// <summary>
        /// Starts false and becomes true after the first recalculation that finds a parent with
        /// children. From then on the Checked handler skips propagation and only the Click handler
        /// drives it.
        /// </summary>
        private bool _isParentItemChecked = false;
        #endregion

        #region Constructor
        public MOCLVesselMappingTabView()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Handles the routed Checked event from a child checkbox. Items with no ParentRef, such as
        /// roots, cause no recalculation.
        /// </summary>
        private void CheckboxSelect_Checked(object sender, RoutedEventArgs eventArgs)
        {
            if (!_isParentItemChecked)
            {
                var checkboxSelect = eventArgs.OriginalSource as CheckBox;
                var checkableUserMenuItem = checkboxSelect.DataContext as CheckableUserMenuItem;
                if (checkableUserMenuItem != null && checkableUserMenuItem.ParentRef != null)
                {
                    SetParentCheckState(checkableUserMenuItem.ParentRef);
                }
            }
        }

        /// <summary>
        /// Runs on each click, whether it checks or unchecks, so unchecking a child also refreshes
        /// its ancestors. A source that is not a CheckBox is ignored.
        /// </summary>
        private void CheckboxSelect_Click(object sender, RoutedEventArgs eventArgs)
        {
            var checkboxSelect = eventArgs.OriginalSource as CheckBox;
            if (checkboxSelect != null)
            {
                var checkableUserMenuItem = checkboxSelect.DataContext as CheckableUserMenuItem;
                if (checkableUserMenuItem != null && checkableUserMenuItem.ParentRef != null)
                {
                    SetParentCheckState(checkableUserMenuItem.ParentRef);
                }
            }
        }

        private void SetParentCheckState(CheckableUserMenuItem parentRef)
        {
            if (parentRef != null)
            {
                if (parentRef.ChildItems != null)
                {
                    // The parent becomes unchecked when every child is false, checked when every
                    // child is true, and null otherwise. For example, children true, false, true
                    // give null, and any child that is itself null also gives null.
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
                // Climbs one level per call until an item has no ParentRef, so each ancestor is
                // recalculated after the level below it. A parent with null ChildItems is left
                // unchanged, but the climb continues.
                if (parentRef.ParentRef != null)
                {
                    SetParentCheckState(parentRef.ParentRef);
                }
            }
        }
        #endregion
    }
}
