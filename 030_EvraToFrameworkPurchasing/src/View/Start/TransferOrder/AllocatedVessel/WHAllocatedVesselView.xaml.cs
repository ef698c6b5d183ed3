/*
 * Code-behind for a WPF user control; all content is declared in its XAML file, and this class
 * only loads it.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AllocatedVessel
{
    /// <summary>
    /// Interaction logic for WHAllocatedVesselView.xaml
    /// </summary>
    public partial class WHAllocatedVesselView : UserControl
    {
        public WHAllocatedVesselView()
        {
            // Without this call the XAML-defined content would never be created.
            this.InitializeComponent();
        }
    }
}
