namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for JobDetailsStepView.xaml: the first step of the copy job to vessel
    /// wizard, the library job's details and the responsibility and analysis settings the copies
    /// take.
    /// </summary>
    public partial class JobDetailsStepView : UserControl
    {
        public JobDetailsStepView()
        {
            this.InitializeComponent();
        }
    }
}
