/*
 * Code-behind for a sea passage noon report add/edit form whose tree of bookmarks scrolls the form
 * to a chosen section. When the tree's selection becomes a BookmarkItem, the handler resolves its
 * ControlNameToNavigate against this view's named elements and brings a matching RadExpander into
 * view.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Bookmark;
using Telerik.Windows.Controls.Input;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Interaction logic for AddEditNoonReportView.xaml
    /// </summary>
    public partial class AddEditNoonReportView
    {
        #region Public Constructor Methods (Voyage Report) (Sea Passage)        
        public AddEditNoonReportView()
        {
            // Builds the elements declared in the XAML, including the named expanders that
            // FindName later resolves.
            InitializeComponent();
        }
        #endregion Public Constructor Methods (Voyage Report) (Sea Passage)

        #region Private Event Methods (Voyage Report) (Sea Passage)

        private void TreeViewVesselFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any other selection type, a blank target name, or a name that matches nothing or a
            // non-expander leaves the view unchanged.
            RadTreeView treeViewParts = sender as RadTreeView;
            if (treeViewParts != null &&
                treeViewParts.SelectedItem != null &&
                treeViewParts.SelectedItem is BookmarkItem)
            {
                BookmarkItem bookmarkItem = treeViewParts.SelectedItem as BookmarkItem;
                if (bookmarkItem != null && !string.IsNullOrWhiteSpace(bookmarkItem.ControlNameToNavigate))
                {
                    // FindName searches this view's name scope, so the target must be named in
                    // this view's XAML.
                    var control = this.FindName(bookmarkItem.ControlNameToNavigate);
                    if (control != null && control is RadExpander)
                    {
                        (control as RadExpander).BringIntoView();
                    }
                }

            }
        }

        #endregion Private Event Methods (Voyage Report) (Sea Passage)
    }
}
