/*
 * Code-behind for an office view whose only logic selects a tree item when that item loads its
 * children on demand.
 */
namespace EvraTo.Framework.SentinelDashboard.View.Office
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class SentinelAllOfficeView : UserControl
    {
        #region Constructors

        public SentinelAllOfficeView()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Other

        private void TreeView_LoadOnDemand(object sender,
                                           Telerik.Windows.RadRoutedEventArgs eventArgs)
        {
            Telerik.Windows.Controls.RadTreeViewItem radTreeViewItem = eventArgs.OriginalSource as Telerik.Windows.Controls.RadTreeViewItem;

            // Marks the tree item that raised the load-on-demand event as selected, so the item
            // being expanded becomes the current selection.
            radTreeViewItem.IsSelected = true;
        }

        #endregion Other
    }
}
