/*
 * Declares a WPF user control whose code-behind adds nothing beyond loading its XAML markup when
 * constructed.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for AccountSetupNavigationView.xaml
    /// </summary>
    public partial class AccountSetupNavigationView : System.Windows.Controls.UserControl
    {
        public AccountSetupNavigationView()
        {
            // Any code added to this constructor must come after this call to reach markup
            // elements.
            InitializeComponent();
        }
    }
}
