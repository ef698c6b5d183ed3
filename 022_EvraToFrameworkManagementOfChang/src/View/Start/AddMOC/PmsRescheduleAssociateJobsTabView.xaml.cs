namespace EvraTo.Framework.ManagementOfChange.View.Start.AddMOC
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PmsRescheduleAssociateJobsTabView.xaml.
    /// </summary>
    public partial class PmsRescheduleAssociateJobsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PmsRescheduleAssociateJobsTabView" /> class.
        /// </summary>
        public PmsRescheduleAssociateJobsTabView()
        {
            // Creates the associated jobs grid and its select column; the columns are declared
            // here, so its rows come from elsewhere after this call.
            this.InitializeComponent();
        }
    }
}
