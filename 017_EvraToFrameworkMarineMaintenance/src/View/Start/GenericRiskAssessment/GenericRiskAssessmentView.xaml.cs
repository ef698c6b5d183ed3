/*
 * Code-behind for a WPF user control; its constructor only loads the XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.GenericRiskAssessment
{
    /// <summary>
    /// Interaction logic for GenericRiskAssessmentView.xaml
    /// </summary>
    public partial class GenericRiskAssessmentView : UserControl
    {
        public GenericRiskAssessmentView()
        {
            // Calls the method WPF generates from the markup file.
            InitializeComponent();
        }
    }
}
