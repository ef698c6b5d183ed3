/*
 * Code-behind for a report dialog user control that only loads its markup content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class UserRoleAndEntityReportDialogView : UserControl
    {
        public UserRoleAndEntityReportDialogView()
        {
            InitializeComponent();
        }
    }
}
