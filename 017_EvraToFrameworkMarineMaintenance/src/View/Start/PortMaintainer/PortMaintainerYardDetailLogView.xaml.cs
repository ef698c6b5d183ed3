/*
 * WPF user control code-behind that holds no logic beyond its constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for PortMaintainerYardDetailLogView.xaml
    /// </summary>
    public partial class PortMaintainerYardDetailLogView : UserControl
    {
        public PortMaintainerYardDetailLogView()
        {
            // Builds the element tree declared in this control's markup.
            InitializeComponent();
        }
    }
}
