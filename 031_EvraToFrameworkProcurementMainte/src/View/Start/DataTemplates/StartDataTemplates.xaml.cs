/*
 * Code-behind event handlers for a WPF resource dictionary. Hyperlink navigation requests are
 * passed to a shared helper. A Telerik tree view item is selected when it loads its children on
 * demand.
 */
using System.Windows;
using System.Windows.Documents;
using System.Windows.Navigation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.DataTemplates
{
	/// <summary>
	/// Interaction logic for StartDataTemplates.xaml
	/// </summary>
	public partial class StartDataTemplates : ResourceDictionary
	{
		public StartDataTemplates()
		{
		}

		private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs eventArgument)
		{
			// The direct cast throws InvalidCastException if the sender is not a Hyperlink.
			HyperlinkHelper.ProcessHyperlink((Hyperlink)sender);
		}

		#region TreeView

		private void TreeView_LoadOnDemand(object sender, RadRoutedEventArgs eventArgs)
		{
			// OriginalSource is the tree item that raised load-on-demand, so the item being
			// expanded becomes selected.
			RadTreeViewItem radTreeViewItem = eventArgs.OriginalSource as RadTreeViewItem;
			radTreeViewItem.IsSelected = true;
		}

		#endregion
	}
}
