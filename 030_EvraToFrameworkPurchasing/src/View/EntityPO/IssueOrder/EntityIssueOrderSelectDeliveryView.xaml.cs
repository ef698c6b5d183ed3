/*
 * Code-behind for a WPF user control that only builds its XAML layout and handles hyperlink
 * clicks. Each navigation request raised by a hyperlink wired in the markup is handed to a shared
 * helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.EntityPO.IssueOrder
{
    /// <summary>
    /// Interaction logic for EntityIssueOrderSelectDeliveryView.xaml
    /// </summary>
    public partial class EntityIssueOrderSelectDeliveryView : UserControl
    {
        public EntityIssueOrderSelectDeliveryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Attached in the XAML to RequestNavigate; the cast assumes the sender is always a
        /// Hyperlink and throws InvalidCastException otherwise.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Passes the whole Hyperlink element to the helper, not the event's Uri; the event
            // arguments go unused.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
