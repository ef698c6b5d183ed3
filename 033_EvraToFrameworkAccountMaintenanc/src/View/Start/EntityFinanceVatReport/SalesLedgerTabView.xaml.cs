/*
 * Code-behind for a WPF user control whose content is defined entirely in its XAML.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceVatReport
{
    using System.Windows.Controls;

    public partial class SalesLedgerTabView : UserControl
    {
        public SalesLedgerTabView()
        {
            // Loads the XAML markup; without this call the control renders empty.
            this.InitializeComponent();
        }
    }
}
