/*
 * A UserControl rather than a Window, so it is hosted inside another element.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports.Maintenance.FinancialPosition
{
    /// <summary>
    /// Interaction logic for VatMaintainerAddVatAccDialogView.xaml
    /// </summary>
    public partial class VatMaintainerAddVatAccDialogView : UserControl
    {
        public VatMaintainerAddVatAccDialogView()
        {
            // Loads its XAML layout, which defines all of its content.
            InitializeComponent();
        }
    }
}
