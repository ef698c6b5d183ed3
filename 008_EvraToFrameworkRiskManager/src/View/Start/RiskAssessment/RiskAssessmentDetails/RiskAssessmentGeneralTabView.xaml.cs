/*
 * Code-behind for a WPF user control that does nothing but load its XAML markup on construction.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentGeneralTabView.xaml
    /// </summary>
    public partial class RiskAssessmentGeneralTabView : UserControl

    {
        public RiskAssessmentGeneralTabView()
        {
            this.InitializeComponent();
        }
    }
}
