/*
 * Code-behind for a cargo selection view. Its event handler makes a RadButton inside a list row
 * select that row.
 */
using System.Windows;
using Telerik.Windows.Controls;

#pragma warning disable 1591

namespace EvraTo.Framework.Purchasing.View.Start.CreateFreightOrder
{
    public partial class CreateFreightOrderSelectCargoView
    {
        public CreateFreightOrderSelectCargoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns without effect if the sender is not a RadButton.
        /// </summary>
        private void SetSelectedItem(object sender, RoutedEventArgs e)
        {
            var button = sender as RadButton;

            if (button == null)
                return;

            // Walks up from the button to its nearest enclosing ListBoxItem. Pressing a button
            // inside a row then also selects that row, and a button outside any list item changes
            // nothing.
            var listBoxItem = button.ParentOfType<System.Windows.Controls.ListBoxItem>();

            if (listBoxItem != null)
                listBoxItem.IsSelected = true;
        }
    }
}
