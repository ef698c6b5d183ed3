using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.Data
{
    /// <summary>
    /// Interaction logic for MaintainerRiskAssessmentView.xaml: the risk assessments mapped to a
    /// maintainer record, a row per work activity.
    /// </summary>
    public partial class MaintainerRiskAssessmentView : UserControl
    {
        public MaintainerRiskAssessmentView()
        {
            InitializeComponent();
        }
    }
}
