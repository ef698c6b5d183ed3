/*
 * Wires up a XAML view and lets a bookmark tree navigate it: selecting a bookmark entry whose name
 * matches a named RadExpander in the view scrolls that expander into view.
 */
using EvraTo.Framework.Common.Module.Bookmark;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    public partial class AddEditPortNoonView
    {
        public AddEditPortNoonView()
        {
            // Builds the XAML tree and registers its named elements, which the FindName lookup in
            // the selection handler depends on.
            InitializeComponent();
        }

        /// <summary>
        /// Handle bookmark item selection, bring the associated control into view.
        /// </summary>
        private void TreeViewVesselFilter_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            Telerik.Windows.Controls.RadTreeView treeView = sender as Telerik.Windows.Controls.RadTreeView;
            // A cleared selection or a non-bookmark item falls through and does nothing.
            if (treeView != null && treeView.SelectedItem != null && treeView.SelectedItem is BookmarkItem)
            {
                BookmarkItem bookmarkItem = treeView.SelectedItem as BookmarkItem;
                if (bookmarkItem != null && !string.IsNullOrWhiteSpace(bookmarkItem.ControlNameToNavigate))
                {
                    // Looks up the bookmark's target name in this view's namescope and yields null
                    // when nothing matches.
                    object foundedNamedElement = this.FindName(bookmarkItem.ControlNameToNavigate);
                    // Only expanders are scrolled to, so a name that resolves to any other element
                    // type is ignored.
                    if (foundedNamedElement != null && foundedNamedElement is Telerik.Windows.Controls.RadExpander)
                    {
                        ((Telerik.Windows.Controls.RadExpander)foundedNamedElement).BringIntoView();
                    }
                }
            }
        }
    }
}
