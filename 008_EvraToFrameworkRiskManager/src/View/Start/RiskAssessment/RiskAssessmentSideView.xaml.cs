/*
 * WPF user control whose code-behind only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentSideView.xaml
    /// </summary>
    public partial class RiskAssessmentSideView : UserControl
    {
        public RiskAssessmentSideView()
        {
            // Creates the elements declared in the markup; without it the control renders nothing.
            this.InitializeComponent();
        }
    }
}
