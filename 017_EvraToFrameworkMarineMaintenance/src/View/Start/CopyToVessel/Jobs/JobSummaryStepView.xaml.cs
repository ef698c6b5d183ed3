namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Jobs
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for JobSummaryStepView.xaml: the job and the vessels it is copied to,
    /// before Finish.
    /// </summary>
    public partial class JobSummaryStepView : UserControl
    {
        public JobSummaryStepView()
        {
            this.InitializeComponent();
        }
    }
}
