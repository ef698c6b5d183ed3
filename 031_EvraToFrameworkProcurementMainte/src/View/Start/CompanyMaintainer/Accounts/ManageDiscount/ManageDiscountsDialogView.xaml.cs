/*
 * WPF user control used as dialog content; InitializeComponent in the constructor builds its XAML
 * layout and nothing else runs.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts.ManageDiscount
{
    public partial class ManageDiscountsDialogView : UserControl
    {
        public ManageDiscountsDialogView()
        {
            InitializeComponent();
        }
    }
}
