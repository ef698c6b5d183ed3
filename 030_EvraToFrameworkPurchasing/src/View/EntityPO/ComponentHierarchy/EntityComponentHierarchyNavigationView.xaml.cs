/*
 * Code-behind for a Telerik tree view user control. It builds the content defined in its XAML, and
 * when a tree item raises a load-on-demand event, it marks that item as selected.
 */
using EvraTo.Contracts;
using EvraTo.Contracts.Common;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ComponentHierarchy
{
    /// <summary>
    /// Interaction logic for EntityComponentHierarchyNavigationView.xaml
    /// </summary>
    public partial class EntityComponentHierarchyNavigationView : UserControl
    {
        #region ctor

        public EntityComponentHierarchyNavigationView()
        {
            this.InitializeComponent();
        }

		private void TreeView_LoadOnDemand(object sender, Telerik.Windows.RadRoutedEventArgs eventArgs)
		{
			var item = eventArgs.OriginalSource as RadTreeViewItem;
			// Selecting the item whose children are being loaded keeps the tree's selection on the
			// node the user has just opened.
			item.IsSelected = true;
		}
		#endregion //ctor
	}
}
