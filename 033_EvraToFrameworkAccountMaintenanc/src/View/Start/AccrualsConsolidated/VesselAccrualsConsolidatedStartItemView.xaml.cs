/*
 * Code-behind for a WPF user control, presumably one list entry, that does nothing beyond loading
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccrualsConsolidated
{
    /// <summary>
    /// Interaction logic for VesselAccrualsConsolidatedStartItemView.xaml
    /// </summary>
    public partial class VesselAccrualsConsolidatedStartItemView : UserControl
    {
        public VesselAccrualsConsolidatedStartItemView()
        {
            // Loads the XAML markup; without this call the control would show no content.
            InitializeComponent();
        }
    }
}
