/*
 * Code-behind for a user control that builds its XAML content on construction and handles
 * hyperlink navigation requests by passing the link to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.CommunicationDialog
{
    /// <summary>
    /// Interaction logic for EntityCommunicationNavigationView.xaml
    /// </summary>
    public partial class EntityCommunicationNavigationView : UserControl
    {
        public EntityCommunicationNavigationView()
        {
            this.InitializeComponent();
        }
      
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The event args are not used, and the sender is cast with as, so a sender that is not
            // a Hyperlink reaches the helper as null.
            HyperlinkHelper.ProcessHyperlink(sender as System.Windows.Documents.Hyperlink);
        }
    }

}
