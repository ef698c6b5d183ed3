/*
 * Code-behind for a WPF user control that only initializes the components declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Accounts
{
    /// <summary>
    /// Interaction logic for MDMValidatorAccountsTabView.xaml
    /// </summary>
    public partial class MDMValidatorAccountsTabView : UserControl
    {
        public MDMValidatorAccountsTabView()
        {
            // Any x:Name fields stay null until this returns.
            InitializeComponent();
        }
    }
}
