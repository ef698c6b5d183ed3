/*
 * A WPF user control with no code logic; what it shows and how it lays it out come entirely from
 * its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselAccountControllerConsolidated
{
    /// <summary>
    /// Interaction logic for VesselAccountControllerConsolidatedStartItemView.xaml
    /// </summary>
    public partial class VesselAccountControllerConsolidatedStartItemView : UserControl
    {
        public VesselAccountControllerConsolidatedStartItemView()
        {
            // Builds the control's content from the paired markup, and must be the first step in
            // the constructor.
            this.InitializeComponent();
        }
    }
}
