/*
 * WPF user control code-behind whose constructor loads the XAML markup and adds nothing else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentEditGeneralView.xaml
    /// </summary>
    public partial class RiskAssessmentEditGeneralView : UserControl
    {
        public RiskAssessmentEditGeneralView()
        {
            // Generated from the XAML at build time.
            this.InitializeComponent();
        }
    }
}
