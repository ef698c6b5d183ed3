/*
 * Declares a WPF user control with no code-behind logic; an instance gets its content only from
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for InvalidSubmitAccountsView.xaml
    /// </summary>
    public partial class InvalidSubmitAccountsView : System.Windows.Controls.UserControl
    {
        public InvalidSubmitAccountsView()
        {
            // Builds the markup-defined content for this instance.
            InitializeComponent();
        }
    }
}
