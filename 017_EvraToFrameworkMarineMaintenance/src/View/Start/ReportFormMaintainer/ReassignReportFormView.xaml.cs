namespace EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ReassignReportFormView.xaml
    /// </summary>
    public partial class ReassignReportFormView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReassignReportFormView"/> class.
        /// </summary>
        public ReassignReportFormView()
        {
            // This call builds the view from its XAML; code added to the constructor must follow
            // it, or it will see unset named elements.
            this.InitializeComponent();
        }
    }
}
