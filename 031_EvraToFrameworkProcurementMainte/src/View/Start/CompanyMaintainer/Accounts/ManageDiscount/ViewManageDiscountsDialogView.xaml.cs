/*
 * WPF user control used as a dialog's content, whose constructor only loads its XAML layout
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public partial class ViewManageDiscountsDialogView : UserControl
    {
        public ViewManageDiscountsDialogView()
        {
            InitializeComponent();
        }
    }
}
