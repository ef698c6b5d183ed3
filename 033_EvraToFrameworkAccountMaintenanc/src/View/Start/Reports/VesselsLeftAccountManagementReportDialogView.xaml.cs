/*
 * WPF user control with no logic here; its markup defines the whole view.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class VesselsLeftAccountManagementReportDialogView : UserControl
    {
        public VesselsLeftAccountManagementReportDialogView()
        {
            // Without this generated call, the control would render empty.
            InitializeComponent();
        }
    }
}
