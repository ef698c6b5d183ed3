namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for JobVesselStepView.xaml: the vessel step of the copy job to vessel
    /// wizard, which shows the common vessel list where the target vessels are ticked.
    /// </summary>
    public partial class JobVesselStepView : UserControl
    {
        public JobVesselStepView()
        {
            this.InitializeComponent();
        }
    }
}
