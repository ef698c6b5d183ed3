/*
 * Code-behind for the company audit log view, with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.CompanyMaintainer.AuditLog
{
    /// <summary>
    /// The company's audit log.
    /// </summary>
    public partial class CompanyMaintainerCommonAuditView : UserControl
    {
        public CompanyMaintainerCommonAuditView()
        {
            // Builds the XAML-defined element tree for this control.
            InitializeComponent();
        }
    }
}
