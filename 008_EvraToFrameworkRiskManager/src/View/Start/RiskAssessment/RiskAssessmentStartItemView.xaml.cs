/*
 * WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentStartItemView.xaml
    /// </summary>
    public partial class RiskAssessmentStartItemView : UserControl
    {
        public RiskAssessmentStartItemView()
        {
            // Loads the markup and connects named elements before the control is shown.
            InitializeComponent();
        }
    }
}
