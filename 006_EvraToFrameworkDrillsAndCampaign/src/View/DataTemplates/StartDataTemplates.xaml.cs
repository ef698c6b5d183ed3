/*
 * Handles navigation requests from hyperlinks in the XAML data templates by handing the clicked
 * Hyperlink to the shared HyperlinkHelper.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.DrillsAndCampaigns.View.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates
    {
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The sender must be a Hyperlink, because the direct cast throws for anything else.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }
    }
}
