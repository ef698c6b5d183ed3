/*
 * WPF user control with no code-behind logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentDocumentAddView.xaml
    /// </summary>
    public partial class RiskAssessmentDocumentAddView : UserControl
    {
        public RiskAssessmentDocumentAddView()
        {
            // Builds the visual tree from the XAML; removing it leaves a blank control.
            InitializeComponent();
        }
    }
}
