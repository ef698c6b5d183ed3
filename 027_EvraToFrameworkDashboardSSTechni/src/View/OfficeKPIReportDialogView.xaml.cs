using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for OfficeKPIReportDialogView.xaml
    /// </summary>
    public partial class OfficeKPIReportDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the report month comes from OfficeKPIReportDialogViewModel.
        /// </summary>
        public OfficeKPIReportDialogView()
        {
            InitializeComponent();
        }
    }
}
