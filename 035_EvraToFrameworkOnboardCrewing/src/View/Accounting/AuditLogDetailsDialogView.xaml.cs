/*
 * Declares a WPF user control whose only code builds its visual tree from the matching XAML when
 * an instance is created.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.OnboardCrewing.View.Accounting
{
    /// <summary>
    /// Interaction logic for AuditLogDetailsDialogView.xaml
    /// </summary>
    public partial class AuditLogDetailsDialogView : System.Windows.Controls.UserControl
    {
        public AuditLogDetailsDialogView()
        {
            // Loads and connects the markup for this instance.
            InitializeComponent();
        }
    }
}
