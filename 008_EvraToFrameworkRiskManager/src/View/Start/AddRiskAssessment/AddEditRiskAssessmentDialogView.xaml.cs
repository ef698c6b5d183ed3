/*
 * Builds the risk assessment dialog control, whose layout comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.AddRiskAssessment
{
    /// <summary>
    /// Interaction logic for AddEditRiskAssessmentDialogView.xaml
    /// </summary>
    public partial class AddEditRiskAssessmentDialogView : UserControl
    {
        public AddEditRiskAssessmentDialogView()
        {
            // Loads the XAML markup into this control; without this call the control shows
            // nothing.
            InitializeComponent();
        }
    }
}
