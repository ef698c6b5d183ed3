/*
 * Code-behind for a WPF user control with no logic of its own; everything it shows comes from the
 * paired XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for TravelInterfaceAuditTabView.xaml
    /// </summary>
    public partial class TravelInterfaceAuditTabView : UserControl
    {
        public TravelInterfaceAuditTabView()
        {
            // Builds the control from its XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
