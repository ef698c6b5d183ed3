/*
 * Code-behind for a tile item whose content comes entirely from its XAML, with no extra logic in
 * the class.
 */
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    /// <summary>
    /// Interaction logic for ManagerOrderInProgressWidgetView.xaml
    /// </summary>
    public partial class ManagerOrderInProgressWidgetView : VTileViewItem
    {
        public ManagerOrderInProgressWidgetView()
        {
            // Builds the visual tree from the XAML before the control is used.
            InitializeComponent();
        }
    }
}
