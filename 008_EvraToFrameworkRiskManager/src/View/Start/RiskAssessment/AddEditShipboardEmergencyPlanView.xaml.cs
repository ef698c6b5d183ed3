/*
 * WPF user control whose code-behind holds no logic and only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for AddEditShipboardEmergencyPlanView.xaml
    /// </summary>
    public partial class AddEditShipboardEmergencyPlanView : UserControl
    {
        public AddEditShipboardEmergencyPlanView()
        {
            // Builds the control's element tree from its markup; without this call the control
            // stays empty.
            this.InitializeComponent();
        }
    }
}
