/*
 * WPF user control whose code-behind adds no behaviour beyond building the content declared in its
 * XAML markup.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Certificates.View.Start.Details
{
    /// <summary>
    /// AuditLogsView.xaml の相互作用ロジック
    /// </summary>
    public partial class AuditLogsView : System.Windows.Controls.UserControl
    {
        public AuditLogsView()
        {
            // Without this call the XAML content is never built and the control stays empty.
            InitializeComponent();
        }
    }
}
