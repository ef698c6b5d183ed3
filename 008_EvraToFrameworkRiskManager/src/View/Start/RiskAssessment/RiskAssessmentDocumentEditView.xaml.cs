/*
 * WPF user control whose code-behind does nothing but load its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentDocumentEditView.xaml
    /// </summary>
    public partial class RiskAssessmentDocumentEditView : UserControl
    {
        public RiskAssessmentDocumentEditView()
        {
            // Must run first in the constructor so named elements from the markup exist
            // afterwards.
            this.InitializeComponent();
        }
    }
}
