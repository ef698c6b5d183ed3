/*
 * Code-behind for a user control that builds its XAML-defined content and hands hyperlink
 * navigation requests to a shared helper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using System.Windows.Documents;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.Contract
{
    public partial class CrewContractTabView : UserControl
    {
        public CrewContractTabView()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Only the sender is passed on; the target URI in the event arguments is not used
            // here.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }
    }
}
