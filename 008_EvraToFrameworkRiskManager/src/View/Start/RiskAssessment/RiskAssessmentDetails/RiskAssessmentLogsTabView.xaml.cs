/*
 * Code-behind for the risk assessment logs tab; its constructor only calls InitializeComponent to
 * build the XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.RiskAssessmentDetails
{
    /// <summary>
    /// Interaction logic for RiskAssessmentLogsTabView.xaml
    /// </summary>
    public partial class RiskAssessmentLogsTabView : UserControl
    {
        public RiskAssessmentLogsTabView()
        {
            InitializeComponent();
        }
    }
}
