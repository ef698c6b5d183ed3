/*
 * WPF user control whose code-behind only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentDetailView.xaml
    /// </summary>
    public partial class RiskAssessmentDetailView : UserControl
    {
        public RiskAssessmentDetailView()
        {
            // Loads the markup and connects named elements, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
