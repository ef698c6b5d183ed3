/*
 * Code-behind that loads the view's XAML layout and has two event handlers: a button click that
 * selects the list entry containing the button, and hyperlink navigation passed to a shared
 * helper.
 */
#region Using Directives

using EvraTo.Framework.Resource.Properties;

using System.Windows;
using System.Windows.Documents;
using System.Windows.Navigation;
using System.Windows.Controls;

using Telerik.Windows.Controls;

using EvraTo.Framework.Resource.Helpers;

#endregion Using Directives.

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for ProcurementLogisticView.xaml
    /// </summary>
    public partial class ProcurementLogisticView
    {

        public ProcurementLogisticView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// selects the listbox item that contains the clicked button
        /// </summary>
       
        private void SetSelectedItem(object sender ,RoutedEventArgs e)
        {
            RadButton sender1 = sender as RadButton;
            // Walks up the visual tree from the clicked button; null means it sits outside any
            // ListBoxItem, so selection is left unchanged.
            ListBoxItem listBoxItem = sender1.ParentOfType<ListBoxItem>();
            if (listBoxItem != null)
                listBoxItem.IsSelected = true;
        }
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The cast assumes a Hyperlink raised the event; handling is left entirely to the
            // helper.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
