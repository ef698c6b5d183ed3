/*
 * Code-behind for a WPF user control whose constructor only loads the XAML-defined content.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for WarehouseVesselOrdersView.xaml
    /// </summary>
    public partial class WarehouseVesselOrdersView : UserControl
    {
        public WarehouseVesselOrdersView()
        {
            // Loads the markup that supplies this view's visual tree and any data bindings
            // declared there.
            InitializeComponent();
        }
    }
}
