/*
 * Code-behind for a WPF user control; everything it shows comes from its XAML, and the class adds
 * no behaviour of its own.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AllocateToVessel
{
    /// <summary>
    /// Interaction logic for AllocateToVesselDialogView.xaml
    /// </summary>
    public partial class AllocateToVesselDialogView : UserControl
    {
        public AllocateToVesselDialogView()
        {
            // Loads the control's XAML markup; skipping it leaves the control empty.
            this.InitializeComponent();
        }
    }
}
