/*
 * Scrolls this control to a section when a bookmark is picked: the tree view's selection handler
 * takes the selected BookmarkItem, looks up the element named by its ControlNameToNavigate and, if
 * that element is a RadExpander, calls BringIntoView on it.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.Common.Module.Bookmark;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    /// <summary>
    /// Interaction logic for AddEditPortEOSPBookmarksView.xaml
    /// </summary>
    public partial class AddEditPortEOSPBookmarksView : UserControl
    {
        public AddEditPortEOSPBookmarksView()
        {
            InitializeComponent();
        }

        #region Private Methods
        private void TreeViewVesselFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Telerik.Windows.Controls.RadTreeView radTreeView = sender as Telerik.Windows.Controls.RadTreeView;

            // A sender that is not a RadTreeView, or an empty selection, leaves the view
            // unchanged.
            if (radTreeView != null && radTreeView.SelectedItem != null)
            {
                if (radTreeView.SelectedItem is BookmarkItem)
                {
                    BookmarkItem bookmarkItem = radTreeView.SelectedItem as BookmarkItem;

                    if (bookmarkItem != null && !string.IsNullOrWhiteSpace(bookmarkItem.ControlNameToNavigate))
                    {
                        // FindName searches this control's name scope, so the bookmark name must
                        // match an element name in its XAML; an unknown name returns null.
                        object findName = this.FindName(bookmarkItem.ControlNameToNavigate);

                        // Named elements that are not expanders are ignored.
                        if (findName != null && findName is Telerik.Windows.Controls.RadExpander)
                        {
                            ((Telerik.Windows.Controls.RadExpander)findName).BringIntoView();
                        }
                    }
                }
            }
        }
        #endregion
    }
}
