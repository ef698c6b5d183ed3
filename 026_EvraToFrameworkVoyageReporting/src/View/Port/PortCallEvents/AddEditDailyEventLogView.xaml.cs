/*
 * Code-behind for a WPF user control that reacts to a selection in a Telerik tree view by
 * scrolling a matching named expander into view. The tree's selected item supplies the target's
 * name, which is then looked up among this control's named XAML elements.
 */
namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    using System.Windows.Controls;
    using Telerik.Windows.Controls;
    using EvraTo.Framework.Common.Module.Bookmark;
    using EvraTo.Framework.Resource.Controls;

    /// <summary>
    /// Interaction logic for AddEditDailyEventLogView.xaml
    /// </summary>
    public partial class AddEditDailyEventLogView : UserControl
    {
        public AddEditDailyEventLogView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Nothing happens unless the selected item is a BookmarkItem whose ControlNameToNavigate
        /// is not blank. The selection itself is left as it is.
        /// </summary>
        private void TreeViewVesselFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RadTreeView treeView = sender as RadTreeView;
            if (treeView != null && treeView.SelectedItem != null && treeView.SelectedItem is BookmarkItem)
            {
                BookmarkItem filterItem = treeView.SelectedItem as BookmarkItem;
                if (filterItem != null && !string.IsNullOrWhiteSpace(filterItem.ControlNameToNavigate))
                {
                    // FindName searches this control's XAML name scope, so the target must be
                    // named in this view. Only a RadExpander is scrolled to; an unknown name or
                    // any other element type is ignored.
                    object findControl = this.FindName(filterItem.ControlNameToNavigate);
                    if (findControl != null && findControl is RadExpander)
                    {
                        ((RadExpander)findControl).BringIntoView();
                    }
                }
            }
        }
    }
}
