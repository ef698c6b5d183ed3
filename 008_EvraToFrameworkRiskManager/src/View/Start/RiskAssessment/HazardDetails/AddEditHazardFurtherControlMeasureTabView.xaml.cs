/*
 * WPF code-behind for the tab holding a hazard's further control measures; it adds no logic beyond
 * loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment.HazardDetails
{
    /// <summary>
    /// Interaction logic for AddEditHazardFurtherControlMeasureTabView.xaml
    /// </summary>
    public partial class AddEditHazardFurtherControlMeasureTabView : UserControl
    {
        public AddEditHazardFurtherControlMeasureTabView()
        {
            InitializeComponent();
        }
    }
}
