/*
 * Code-behind for the memos widget: besides loading its XAML, it enlarges the widget when a user
 * double-clicks an entry in its list.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for MemosWidgetView.xaml
    /// </summary>
    public partial class MemosWidgetView 
    {
        #region Constructor

        public MemosWidgetView()
        {
            InitializeComponent();
        }

       
        #endregion
        #region Events

        /// <summary>
        /// Double click events
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The arguments.</param>
        private void ListBoxDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            // Looks for a ListBoxItem between the clicked element and the list box passed as
            // sender, so clicks on empty space or the scrollbar give null.
            var listBoxItem = UIHelper.FindVisualParent<ListBoxItem>(
                (DependencyObject)e.OriginalSource, (DependencyObject)sender);

            if (listBoxItem != null)
            {
                // Only a hit on an item switches the tile to its Large state, and the event is not
                // marked handled.
                State = VTileViewState.Large;
            }
        }

        #endregion
    }
}
