/*
 * Code-behind for a tile item that switches itself to the expanded state when a list entry in its
 * XAML is double-clicked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    /// <summary>
    /// Interaction logic for PurchasingMemosWidgetView.xaml
    /// </summary>
    public partial class PurchasingMemosWidgetView : VTileViewItem
    {
        public PurchasingMemosWidgetView()
        {
            InitializeComponent();
        }

        private void ListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var lstBox = (ListBox)sender;
            // Searches for a ListBoxItem above the clicked element, passing the list box as the
            // second argument, so only double-clicks on an actual entry count.
            ListBoxItem item = UIHelper.FindVisualParent<ListBoxItem>((DependencyObject)e.OriginalSource, (DependencyObject)lstBox);

            // A null result leaves the tile's state unchanged.
            if (item != null)
            {
                // Expands this tile itself, not the clicked item.
                this.State = VTileViewState.Expanded;
            }
        }
    }
}
