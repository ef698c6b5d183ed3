namespace EvraTo.Framework.MarineMaintenance.View.Start.ReportFormMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ReportFormSystemTreeView.xaml
    /// </summary>
    public partial class ReportFormSystemTreeView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportFormSystemTreeView"/> class.
        /// </summary>
        public ReportFormSystemTreeView()
        {
            // Creates the tree and other elements from the paired XAML. Anything that touches
            // those named parts belongs after this call.
            this.InitializeComponent();
        }
    }
}
