/*
 * Code-behind for a WPF user control that adds no behavior beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountController
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerItemView.xaml
    /// </summary>
    public partial class VesselAccountControllerItemView : UserControl
    {
        public VesselAccountControllerItemView()
        {
            // Must run first so the elements declared in markup exist.
            this.InitializeComponent();
        }
    }
}
