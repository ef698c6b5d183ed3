/*
 * Code-behind for a WPF user control whose layout lives entirely in XAML; construction only loads
 * that markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AllocatedVessel {
    /// <summary>
    /// Interaction logic for WHAllocatedVesSWTabView.xaml
    /// </summary>
    public partial class WHAllocatedVesSWTabView : UserControl {
        public WHAllocatedVesSWTabView() {
            // InitializeComponent is generated from the XAML and builds the visual tree.
            this.InitializeComponent();
        }
    }
}
