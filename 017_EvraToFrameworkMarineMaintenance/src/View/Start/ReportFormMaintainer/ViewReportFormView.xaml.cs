namespace EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ViewReportFormView.xaml
    /// </summary>
    public partial class ViewReportFormView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewReportFormView"/> class.
        /// </summary>
        public ViewReportFormView()
        {
            // The view has no code of its own beyond this; all layout and bindings come from the
            // XAML this call loads.
            this.InitializeComponent();
        }
    }
}
