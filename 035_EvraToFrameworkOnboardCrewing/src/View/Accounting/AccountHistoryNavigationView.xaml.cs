/*
 * Declares a WPF user control with no behavior of its own; its constructor only builds the
 * control's visual tree from the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for AccountHistoryNavigationView.xaml
    /// </summary>
    public partial class AccountHistoryNavigationView : System.Windows.Controls.UserControl
    {
        public AccountHistoryNavigationView()
        {
            // Named elements declared in the markup stay null until this call returns.
            InitializeComponent();
        }
    }
}
