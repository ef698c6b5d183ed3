/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer
{
    public partial class ComponentMaintainerCopyToVesselNavigationView : UserControl
    {
        public ComponentMaintainerCopyToVesselNavigationView()
        {
            // Builds the elements declared in the XAML, so they exist before the control is used.
            this.InitializeComponent();
        }
    }
}
