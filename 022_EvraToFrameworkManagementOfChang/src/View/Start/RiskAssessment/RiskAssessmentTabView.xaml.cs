/*
 * Code-behind for a WPF user control that only loads its XAML markup when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentTabView.xaml
    /// </summary>
    public partial class RiskAssessmentTabView : UserControl
    {
        public RiskAssessmentTabView()
        {
            InitializeComponent();  
        }
    }
}
