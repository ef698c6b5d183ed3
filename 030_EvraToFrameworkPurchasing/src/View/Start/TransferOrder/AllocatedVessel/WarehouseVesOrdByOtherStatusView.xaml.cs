/*
 * Code-behind for a WPF user control with no logic of its own; its whole appearance is defined in
 * the matching XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AllocatedVessel
{
    /// <summary>
    /// Interaction logic for WarehouseVesOrdByOtherStatusView.xaml
    /// </summary>
    public partial class WarehouseVesOrdByOtherStatusView : UserControl
    {
        public WarehouseVesOrdByOtherStatusView()
        {
            // Builds the control from its XAML markup when it is constructed.
            this.InitializeComponent();
        }
    }
}
