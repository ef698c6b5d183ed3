namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for JobVesselMappingStepView.xaml: the vessels picked for the copied job,
    /// with their mapped components and last completion dates.
    /// </summary>
    public partial class JobVesselMappingStepView : UserControl
    {
        public JobVesselMappingStepView()
        {
            this.InitializeComponent();
        }
    }
}
