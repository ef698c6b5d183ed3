/*
 * Code-behind for another WPF user control with no logic of its own; its content is defined in the
 * paired XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.TravelInterface
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for TravelInterfaceCompanyTabView.xaml
    /// </summary>
    public partial class TravelInterfaceCompanyTabView : UserControl
    {
        public TravelInterfaceCompanyTabView()
        {
            // Loads the XAML markup; code touching named elements must run after this call.
            InitializeComponent();
        }
    }
}
