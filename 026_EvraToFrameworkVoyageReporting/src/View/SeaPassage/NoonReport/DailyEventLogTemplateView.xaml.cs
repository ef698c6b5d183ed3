/*
 * Code-behind that responds when an item is selected in a Telerik tree view: if the item is a
 * bookmark, the view scrolls to the expander whose name the bookmark holds.
 */
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Bookmark;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for DailyEventLogTemplateView.xaml
    /// </summary>
    public partial class DailyEventLogTemplateView
    {
        public DailyEventLogTemplateView()
        {
            InitializeComponent();
        }

        private void TreeViewVesselFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var radTreeView = sender as Telerik.Windows.Controls.RadTreeView;
            // Only BookmarkItem selections are handled; a cleared selection or any other item type
            // does nothing.
            if (radTreeView?.SelectedItem != null && radTreeView.SelectedItem is BookmarkItem)
            {
                var bookmarkItem = radTreeView.SelectedItem as BookmarkItem;
                if (bookmarkItem != null && !string.IsNullOrWhiteSpace(bookmarkItem.ControlNameToNavigate))
                {
                    // FindName searches this view's XAML namescope, so ControlNameToNavigate must
                    // match an x:Name declared in this view.
                    var controlToNavigate = this.FindName(bookmarkItem.ControlNameToNavigate);
                    // A name that resolves to nothing, or to a control other than a RadExpander,
                    // is ignored.
                    if (controlToNavigate != null && controlToNavigate is Telerik.Windows.Controls.RadExpander)
                    {
                        ((Telerik.Windows.Controls.RadExpander)controlToNavigate).BringIntoView();
                    }
                }
            }

        }
    }
}
