/*
 * WPF user control with no behavior in code; its content is declared in markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    /// <summary>
    /// Interaction logic for PortMaintainerAuditLogTabView.xaml
    /// </summary>
    public partial class PortMaintainerAuditLogTabView : UserControl
    {
        public PortMaintainerAuditLogTabView()
        {
            // Also assigns the named child-element fields, so those are null before this call.
            InitializeComponent();
        }
    }
}
