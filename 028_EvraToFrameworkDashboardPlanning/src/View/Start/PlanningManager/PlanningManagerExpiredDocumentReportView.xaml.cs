namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PlanningManagerExpiredDocumentReportView.xaml.
    /// </summary>
    public partial class PlanningManagerExpiredDocumentReportView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningManagerExpiredDocumentReportView"/> class.
        /// </summary>
        public PlanningManagerExpiredDocumentReportView()
        {
            // Builds the elements declared in the XAML; the report's data and filters come from
            // outside this class, not from this constructor.
            this.InitializeComponent();
        }
    }
}
