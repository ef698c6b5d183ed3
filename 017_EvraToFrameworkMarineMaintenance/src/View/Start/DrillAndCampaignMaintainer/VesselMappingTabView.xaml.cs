/*
 * Keeps parent check boxes in the vessel mapping tree in step with their children. The Checked and
 * Click handlers both find the item behind the clicked check box and pass its parent to
 * SetParentCheckState. That method sets the parent to checked, unchecked or indeterminate, then
 * walks up to the root.
 */
using System.Windows.Controls;
using System.Windows;
using EvraTo.Framework.Common.ViewModel;
using System.Linq;
namespace EvraTo.Framework.MarineMaintenance.View.Start.DrillAndCampaignMaintainer
{
    public partial class VesselMappingTabView : UserControl
    {
        #region Class variables
        /// <summary>
        /// Set once any parent has been updated. After that, the Checked handler stops propagating
        /// and the Click handler does it alone.
        /// </summary>
        bool _isParentItemChecked = false;
        #endregion

        #region Constructor 
        public VesselMappingTabView()
        {
            InitializeComponent();
        }
        #endregion

        #region Radtree Node Events 
        private void CheckboxSelect_Checked(object sender, RoutedEventArgs eventArgs)
        {
            if (_isParentItemChecked != true)
            {
                var checkBox = eventArgs.OriginalSource as CheckBox;
                var item = checkBox.DataContext as CheckableUserMenuItem;
                if (item != null && item.ParentRef != null)
                {
                    SetParentCheckState((CheckableUserMenuItem)item.ParentRef);
                }
            }
        }
        private void CheckboxSelect_Click(object sender, RoutedEventArgs eventArgs)
        {
            var checkBox = eventArgs.OriginalSource as CheckBox;
            if (checkBox != null)
            {
                var item = checkBox.DataContext as CheckableUserMenuItem;
                if (item != null && item.ParentRef != null)
                {
                    SetParentCheckState((CheckableUserMenuItem)item.ParentRef);
                }
            }
        }

        private void SetParentCheckState(CheckableUserMenuItem parentRef)
        {
            if (parentRef != null)
            {
                if (parentRef.ChildItems != null)
                {
                    // For children [true, false], neither All test holds, so the parent becomes
                    // null (indeterminate). An empty child list passes the first test and unchecks
                    // the parent.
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
                if (parentRef.ParentRef != null)
                {
                    // Recursion means a change deep in the tree refreshes each ancestor in turn.
                    SetParentCheckState(parentRef.ParentRef);
                }
            }
        }

        #endregion

    }
}
