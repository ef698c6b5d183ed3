/*
 * Declares a WPF user control with no code-behind logic; construction does nothing except load the
 * paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for AuditLogDetailsTabView.xaml
    /// </summary>
    public partial class AuditLogDetailsTabView : System.Windows.Controls.UserControl
    {
        public AuditLogDetailsTabView()
        {
            // Creates the elements defined in the markup and wires their named fields.
            InitializeComponent();
        }
    }
}
