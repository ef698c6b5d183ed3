/*
 * WPF user control used as a dialog's content; its constructor only calls InitializeComponent,
 * which loads the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public partial class AddEditManageDiscountsDialogView : UserControl
    {
        public AddEditManageDiscountsDialogView()
        {
            InitializeComponent();
        }
    }
}
