/*
 * WPF user control whose code-behind does nothing beyond loading its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    /// <summary>
    /// Interaction logic for IHMMaintainerAuditLogTabView.xaml
    /// </summary>
    public partial class IHMMaintainerAuditLogTabView : UserControl
    {
        public IHMMaintainerAuditLogTabView()
        {
            // Constructor code that touches named XAML elements must come after this call.
            InitializeComponent();
        }
    }
}
