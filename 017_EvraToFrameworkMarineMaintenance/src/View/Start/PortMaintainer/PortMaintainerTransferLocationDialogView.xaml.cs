/*
 * WPF user control code-behind whose only behavior is loading its markup on construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for PortMaintainerTransferLocationDialogView.xaml
    /// </summary>
    public partial class PortMaintainerTransferLocationDialogView : UserControl
    {
        public PortMaintainerTransferLocationDialogView()
        {
            // Elements declared in the markup do not exist until this call returns.
            InitializeComponent();
        }
    }
}
