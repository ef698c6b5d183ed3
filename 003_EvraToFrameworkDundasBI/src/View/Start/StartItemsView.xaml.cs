/*
 * Code-behind for the start list, with a click handler that selects the list entry holding the
 * clicked button.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.DundasBI.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemsView.xaml
    /// </summary>
    public partial class StartItemsView : UserControl
    {
        public StartItemsView()
        {
            InitializeComponent();
        }

        private void SetSelectedItem(object sender, RoutedEventArgs eventArgs)
        {
            var button = sender as RadButton;
            // Walks up the visual tree to the enclosing ListBoxItem. If the button is not inside
            // one, nothing is selected.
            var item = button.ParentOfType<ListBoxItem>();
            if (item != null) item.IsSelected = true;
        }
    }
}
