using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for GroupKPIReportDialogView.xaml
    /// </summary>
    public partial class GroupKPIReportDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only loads the XAML; the report period comes from GroupKPIReportDialogViewModel.
        /// </summary>
        public GroupKPIReportDialogView()
        {
            InitializeComponent();
        }
    }
}
