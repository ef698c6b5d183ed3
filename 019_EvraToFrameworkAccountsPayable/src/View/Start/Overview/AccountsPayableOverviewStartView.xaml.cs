/*
 * Code-behind for a WPF user control with no code beyond loading its XAML, so any change belongs
 * in the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for AccountsPayableOverviewStartView.xaml
    /// </summary>
    public partial class AccountsPayableOverviewStartView : UserControl
    {
        public AccountsPayableOverviewStartView()
        {
            // Loads the matching XAML and creates its elements; skipping this call leaves the
            // control empty.
            InitializeComponent();
        }
    }
}
