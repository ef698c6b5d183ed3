/*
 * Code-behind for an item list whose entries hold RadButtons, where a button event handler selects
 * the ListBoxItem containing the button.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemsView.xaml
    /// </summary>
    public partial class StartItemsView
    {
        public StartItemsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Walks up the visual tree from the sending RadButton to its enclosing ListBoxItem, so
        /// acting on a button also selects its item.
        /// </summary>
        private void SetSelectedItem(object sender, RoutedEventArgs eventArgs)
        {
            var observeKpiRadButton = sender as RadButton;
            var observeKpiListBoxItem = observeKpiRadButton.ParentOfType<ListBoxItem>();
            // A button outside any ListBoxItem leaves the selection unchanged.
            if (observeKpiListBoxItem != null)
            {
                observeKpiListBoxItem.IsSelected = true;
            }
        }
    }
}
