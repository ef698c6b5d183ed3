/*
 * Code-behind for a WPF user control whose only work is loading its XAML through
 * InitializeComponent in the constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyBasicInfo
{
    /// <summary>
    /// Interaction logic for AccountCompanyBasicInfoTabView.xaml
    /// </summary>
    public partial class AccountCompanyBasicInfoTabView : UserControl
    {
        public AccountCompanyBasicInfoTabView()
        {
            InitializeComponent();
        }
    }
}
