using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ProfitAndLossReportView.xaml
    /// </summary>
    public partial class ProfitAndLossReportView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfitAndLossReportView" /> class.
        /// </summary>
        public ProfitAndLossReportView()
        {
            // Must run before ButtonPrint, CheckBoxPublishReport or any other named element is
            // used, since until then those fields are null.
            this.InitializeComponent();
        }
    }
}
