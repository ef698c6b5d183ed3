using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for CurrencyReportDialogView.xaml
    /// </summary>
    public partial class CurrencyReportDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyReportDialogView"/> class.
        /// CurrencyReportDialogView Constructor
        /// </summary>
        public CurrencyReportDialogView()
        {
            // Initialize the component
            this.InitializeComponent();
        }
    }
}
