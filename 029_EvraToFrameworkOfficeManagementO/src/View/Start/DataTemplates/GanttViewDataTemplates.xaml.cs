/*
 * Code-behind for a resource dictionary of Gantt templates, routing hyperlink clicks to a shared
 * helper and selecting Telerik tree items as they load children on demand.
 */
#region  Using Directives

using Telerik.Windows;
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Documents;
using EvraTo.Framework.Resource.Helpers;
using System.Windows.Navigation;

#endregion

namespace EvraTo.Framework.OfficeManagementOfChange.View.Start.DataTemplates
{
    public partial class GanttViewDataTemplates : ResourceDictionary
    {

        #region Hyperlink Navigation

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Assumes the sender is a Hyperlink; the event args and their URI are not used.
            HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
        }

        #endregion
        private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
        {
            RadTreeViewItem item = eventArgs.OriginalSource as RadTreeViewItem;
            item.IsSelected = true;
        }
    }
}
