/*
 * Code-behind for a WPF user control; its constructor only runs InitializeComponent to build the
 * elements declared in the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyAutoAccount
{
    /// <summary>
    /// Interaction logic for AccountingCompanyAutoAccountTabView.xaml
    /// </summary>
    public partial class AccountingCompanyAutoAccountTabView : UserControl
    {
        public AccountingCompanyAutoAccountTabView()
        {
            InitializeComponent();
        }
    }
}
