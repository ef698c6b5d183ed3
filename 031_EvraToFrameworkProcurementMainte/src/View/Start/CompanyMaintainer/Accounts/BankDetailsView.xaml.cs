/*
 * WPF user control code-behind whose only work is loading its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts
{
    public partial class BankDetailsView : UserControl
    {
        public BankDetailsView()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
