/*
 * Code-behind for a WPF user control; the constructor only builds its markup content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for PortMaintainerView.xaml
    /// </summary>
    public partial class PortMaintainerView : UserControl
    {
        public PortMaintainerView()
        {
            // Loads the markup-defined content of this control.
            InitializeComponent();
        }
    }
}
