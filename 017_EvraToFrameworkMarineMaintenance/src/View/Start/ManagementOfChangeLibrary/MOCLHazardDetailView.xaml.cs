using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary
{
    /// <summary>
    /// Interaction logic for MOCLHazardDetailView.xaml: the selected hazard of a management of
    /// change library risk assessment.
    /// </summary>
    public partial class MOCLHazardDetailView : UserControl
    {
        public MOCLHazardDetailView()
        {
            InitializeComponent();
        }
    }
}
