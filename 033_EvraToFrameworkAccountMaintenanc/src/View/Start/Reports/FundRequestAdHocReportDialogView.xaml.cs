/*
 * Code-behind for a WPF user control with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for FundRequestAdHocReportDialogView.xaml
    /// </summary>
    public partial class FundRequestAdHocReportDialogView : UserControl
    {
        public FundRequestAdHocReportDialogView()
        {
            // Builds the element tree declared in the XAML file.
            this.InitializeComponent();
        }
    }
}
