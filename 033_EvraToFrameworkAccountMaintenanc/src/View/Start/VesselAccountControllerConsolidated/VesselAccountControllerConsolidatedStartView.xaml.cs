/*
 * A WPF user control that only loads its markup; all of its content is declared in the matching
 * XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountControllerConsolidated
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerConsolidatedStartView.xaml
    /// </summary>
    public partial class VesselAccountControllerConsolidatedStartView : UserControl
    {
        public VesselAccountControllerConsolidatedStartView()
        {
            // Creates the elements declared in XAML; nothing appears on screen if this call is
            // left out.
            this.InitializeComponent();

        }
    }
}
