/*
 * Code-behind for the manoeuvring add/edit view: when a bookmark entry is selected in a Telerik
 * tree view, the handler looks up the element named by that entry in this view's XAML name scope
 * and scrolls it into view if it is a RadExpander.
 */
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Bookmark;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    /// <summary>
    /// Interaction logic for AddEditManoeuvringView.xaml
    /// </summary>
    public partial class AddEditManoeuvringView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditManoeuvringView"/> class.
        /// </summary>
        public AddEditManoeuvringView()
        {
            InitializeComponent();
        }

        private void TreeViewVesselFilter_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            var treeView = sender as RadTreeView;
            if (treeView != null && treeView.SelectedItem != null && treeView.SelectedItem is BookmarkItem)
            {
                BookmarkItem bookmarkItem = treeView.SelectedItem as BookmarkItem;
                if (bookmarkItem != null && !string.IsNullOrWhiteSpace(bookmarkItem.ControlNameToNavigate))
                {
                    // FindName returns null for a name not registered in this view's name scope,
                    // so an unknown name does nothing.
                    var container = FindName(bookmarkItem.ControlNameToNavigate);

                    // Named elements of any other type are ignored.
                    if (container != null && container is RadExpander)
                    {
                        ((RadExpander)container).BringIntoView();
                    }
                }
            }
        }
    }
}
