/*
 * Handlers wired from the XAML resource dictionary: hyperlink clicks go to a shared helper, and a
 * tree item loading children on demand gets selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Telerik.Windows;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.View.Start.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Passes the Hyperlink itself, not the event URI, so the helper reads its target.
            HyperlinkHelper.ProcessHyperlink(sender as Hyperlink);
        }
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            var emailTreeViewItem = eventArgs.OriginalSource as Telerik.Windows.Controls.RadTreeViewItem;
            emailTreeViewItem.IsSelected = true;
        }
    }
}
