/*
 * Code-behind for a WPF user control whose layout lives entirely in XAML, with no logic added
 * here.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccrualsConsolidated
{
    /// <summary>
    /// Interaction logic for VesselAccrualsConsolidatedStartView.xaml
    /// </summary>
    public partial class VesselAccrualsConsolidatedStartView : UserControl
    {
        public VesselAccrualsConsolidatedStartView()
        {
            // Builds the element tree declared in the XAML, so named elements are usable after
            // this call.
            InitializeComponent();
        }
    }
}
