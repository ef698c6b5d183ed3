/*
 * Partial class paired with its XAML file; the constructor only builds the control's element tree
 * from that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for AccountCompanyServices.xaml
    /// </summary>
    public partial class AccountCompanyServices : UserControl
    {
        public AccountCompanyServices()
        {
            this.InitializeComponent();
        }
    }
}
