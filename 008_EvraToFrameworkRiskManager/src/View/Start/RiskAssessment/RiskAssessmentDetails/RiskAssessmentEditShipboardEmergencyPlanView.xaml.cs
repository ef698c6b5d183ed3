/*
 * Code-behind for a WPF user control; the constructor loads the XAML that defines what it shows,
 * with no added logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentEditShipboardEmergencyPlanView.xaml
    /// </summary>
    public partial class RiskAssessmentEditShipboardEmergencyPlanView : UserControl
    {
        public RiskAssessmentEditShipboardEmergencyPlanView()
        {
            this.InitializeComponent();
        }
    }
}
