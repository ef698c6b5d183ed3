/*
 * Code-behind for a UserControl that does nothing beyond loading its XAML when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for VatMaintainerAddcoyDialogView.xaml
    /// </summary>
    public partial class VatMaintainerAddcoyDialogView : UserControl
    {
        public VatMaintainerAddcoyDialogView()
        {
            // Builds the markup's elements before the control is shown.
            InitializeComponent();
        }
    }
}
