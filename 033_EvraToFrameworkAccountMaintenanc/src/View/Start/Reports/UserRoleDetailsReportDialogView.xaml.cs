/*
 * WPF user control code-behind that holds no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    public partial class UserRoleDetailsReportDialogView : UserControl
    {
        public UserRoleDetailsReportDialogView()
        {
            // Builds the XAML-declared content and assigns the fields for named elements.
            InitializeComponent();
        }
    }
}
