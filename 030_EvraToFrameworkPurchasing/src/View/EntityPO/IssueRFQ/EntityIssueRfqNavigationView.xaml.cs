/*
 * Code-behind for a WPF user control that loads its XAML and sends hyperlink navigation to a
 * shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;

namespace EvraTo.Framework.Purchasing.View.EntityPO.IssueRFQ
{
    /// <summary>
    /// Interaction logic for EntityIssueRfqNavigationView.xaml
    /// </summary>
    public partial class EntityIssueRfqNavigationView : UserControl
    {
        public EntityIssueRfqNavigationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound to RequestNavigate in the markup; the sender must be a Hyperlink for the cast to
        /// succeed.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgs)
        {
            // The fully qualified helper name is used here in place of a using directive.
            EvraTo.Framework.Resource.Helpers.HyperlinkHelper.ProcessHyperlink((Hyperlink) sender);
        }
    }
}
