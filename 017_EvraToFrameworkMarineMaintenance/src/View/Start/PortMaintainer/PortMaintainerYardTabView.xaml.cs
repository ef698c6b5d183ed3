/*
 * WPF user control code-behind; constructing it only loads its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for PortMaintainerYardTabView.xaml
    /// </summary>
    public partial class PortMaintainerYardTabView : UserControl
    {
        public PortMaintainerYardTabView()
        {
            // Named markup elements stay unset until this call returns.
            InitializeComponent();
        }
    }
}
