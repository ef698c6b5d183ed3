/*
 * Code-behind for a WPF user control that loads its XAML content and, when a tree view selects a
 * bookmark item, scrolls to the RadExpander that the bookmark names.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.Bookmark;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonEOSPDataCorrectionView.xaml
    /// </summary>
    public partial class NoonEOSPDataCorrectionView : UserControl
    {
        #region :: Properties ::

        #endregion

        #region :: Constructor ::
        public NoonEOSPDataCorrectionView()
        {
            // InitializeComponent must run first so that the named elements exist when FindName
            // looks them up later.
            InitializeComponent();
        }

        #endregion

        private void TreeViewVesselFilter_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            RadTreeView radTreeView = sender as RadTreeView;

            if (radTreeView != null && radTreeView.SelectedItem != null && radTreeView.SelectedItem is BookmarkItem)
            {
                BookmarkItem bookmarkItem = radTreeView.SelectedItem as BookmarkItem;
                if (bookmarkItem != null && !String.IsNullOrWhiteSpace(bookmarkItem.ControlNameToNavigate))
                {
                    // FindName searches this control's XAML name scope and returns null for an
                    // unknown name, so such a bookmark, or one naming an element that is not an
                    // expander, is ignored.
                    Object control = this.FindName(bookmarkItem.ControlNameToNavigate);

                    if (control != null && control is RadExpander)
                    {
                        ((RadExpander)(control)).BringIntoView();
                    }
                }
            }
        }   
    }
}
