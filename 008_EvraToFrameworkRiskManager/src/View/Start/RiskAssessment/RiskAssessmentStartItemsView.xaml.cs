/*
 * WPF user control whose code-behind only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.RiskManager.View.Start.RiskAssessment
{
    /// <summary>
    /// Interaction logic for RiskAssessmentStartItemsView.xaml
    /// </summary>
    public partial class RiskAssessmentStartItemsView : UserControl
    {
        public RiskAssessmentStartItemsView()
        {
            // Builds the control's content from its markup; omitting it leaves the control empty.
            this.InitializeComponent();
        }
    }
}
