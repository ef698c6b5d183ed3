/*
 * Handles events raised inside this dictionary's templates: hyperlink navigation goes to
 * HyperlinkHelper, and a tree item that loads its children on demand gets selected.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Navigation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Drydock.View.DataTemplates
{
    /// <summary>
    /// Interaction logic for StartDataTemplates.xaml
    /// </summary>
    public partial class StartDataTemplates : ResourceDictionary
    {
        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The hard cast means this handler only works when attached to Hyperlink elements.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            var treeViewItem = eventArgs.OriginalSource as RadTreeViewItem;
            // The item whose on-demand load raised the event becomes the selected one.
            treeViewItem.IsSelected = true;
        }
    }
}
