/*
 * Backs a WPF user control whose content comes entirely from its paired XAML markup, adding no
 * logic of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.InterCompanySettlement
{
    /// <summary>
    /// Interaction logic for AccountReceivablePayableDialogView.xaml
    /// </summary>
    public partial class AccountReceivablePayableDialogView : System.Windows.Controls.UserControl
    {
        public AccountReceivablePayableDialogView()
        {
            // Builds the elements declared in the XAML half of this partial class, so they exist
            // only after this call.
            InitializeComponent();
        }
    }
}
