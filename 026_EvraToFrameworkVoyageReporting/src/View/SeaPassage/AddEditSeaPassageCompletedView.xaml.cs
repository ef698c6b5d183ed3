/*
 * Code-behind for a WPF user control that scrolls one of its expanders into view when a bookmark
 * item is selected in a tree view. The handler takes the bookmark's target control name, finds
 * that element by name and calls BringIntoView only if the element is a RadExpander.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.Bookmark;
using System.Windows;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditSeaPassageCompletedView.xaml
    /// </summary>
    public partial class AddEditSeaPassageCompletedView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditSeaPassageCompletedView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// SelectionChanged event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TreeViewVesselFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // If the sender is not a RadTreeView, this gives null and the handler does nothing.
            RadTreeView treeView = sender as RadTreeView;
            if (treeView != null
                && treeView.SelectedItem != null
                && treeView.SelectedItem is BookmarkItem)
            {
                BookmarkItem item = treeView.SelectedItem as BookmarkItem;
                // Blank or whitespace names are skipped before the name lookup.
                if (item != null && !string.IsNullOrWhiteSpace(item.ControlNameToNavigate))
                {
                    // FindName returns null when no element in this view's name scope has that
                    // name.
                    object control = this.FindName(item.ControlNameToNavigate);

                    // A named element of any other type is ignored, so nothing scrolls.
                    if (control != null && control is RadExpander)
                    {
                        ((RadExpander)control).BringIntoView();
                    }
                }
            }
        }
    }
}
