/*
 * Code-behind for a WPF user control that scrolls to a section when a bookmark is chosen in a
 * Telerik tree view. On a selection change, the handler takes the selected bookmark's target
 * control name, looks it up among the names in this control's XAML, and asks a matching
 * RadExpander to bring itself into view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using EvraTo.Framework.VoyageReporting.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Bookmark;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for SeaPassageNoonReportBasicTemplateView.xaml
    /// </summary>
    public partial class SeaPassageNoonReportBasicTemplateView : UserControl
    {
        public SeaPassageNoonReportBasicTemplateView()
        {
            InitializeComponent();
        }

        #region TreeView Filter evnets
        private void TreeViewVesselFilter_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RadTreeView _Tree = (sender as RadTreeView);

            // Clearing the selection yields a null item and nothing happens.
            if (_Tree != null && _Tree.SelectedItem != null)
            {
                if (_Tree.SelectedItem is BookmarkItem)
                {
                    BookmarkItem _bookMarkItem = (_Tree.SelectedItem as BookmarkItem);
                    if (_bookMarkItem != null)
                    {
                        if (!string.IsNullOrWhiteSpace(_bookMarkItem.ControlNameToNavigate))
                        {
                            // FindName resolves names within this control's XAML namescope, so a
                            // name not defined there returns null and nothing scrolls.
                            object _foundObject = this.FindName(_bookMarkItem.ControlNameToNavigate);

                            // An element found under that name that is not a RadExpander is
                            // ignored.
                            if (_foundObject != null && _foundObject is RadExpander)
                            {
                                ((RadExpander)_foundObject).BringIntoView();
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
