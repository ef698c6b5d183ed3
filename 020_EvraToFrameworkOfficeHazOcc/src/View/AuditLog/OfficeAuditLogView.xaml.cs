/*
 * WPF user control code-behind whose constructor loads the control's XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.AuditLog
{
    public partial class OfficeAuditLogView : UserControl
    {
        public OfficeAuditLogView()
        {
            InitializeComponent();
        }
    }
}
