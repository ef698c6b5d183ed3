using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for EagleExtractReportDialogView.xaml
    /// </summary>
    public partial class EagleExtractReportDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EagleExtractReportDialogView"/> class.
        /// EagleExtractReportDialogView Constructor
        /// </summary>
        public EagleExtractReportDialogView()
        {
            // Initialize the component
            this.InitializeComponent();
        }
    }
}
