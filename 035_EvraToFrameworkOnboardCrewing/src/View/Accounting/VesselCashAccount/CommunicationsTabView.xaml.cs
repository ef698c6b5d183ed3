/*
 * Code-behind of the communications tab: its constructor only loads the XAML-defined content
 * through InitializeComponent.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.VesselCashAccount
{
    /// <summary>
    /// Interaction logic for CommunicationsTabView.xaml
    /// </summary>
    public partial class CommunicationsTabView : System.Windows.Controls.UserControl
    {
        public CommunicationsTabView()
        {
            InitializeComponent();
        }
    }
}
