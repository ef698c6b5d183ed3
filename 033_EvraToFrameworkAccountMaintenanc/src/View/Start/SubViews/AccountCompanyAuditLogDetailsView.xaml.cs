/*
 * Code-behind for a WPF user control; the constructor only loads the paired XAML markup, so all
 * visual content and bindings are defined there rather than in code.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;

    using EvraTo.Framework.Resource.Controls;
    using System.Windows.Xps;
    using EvraTo.Framework.Common;
    using Telerik.Windows.Documents.FormatProviders.Xps;
    using Telerik.Windows.Documents.FormatProviders.Pdf;

    public partial class AccountCompanyAuditLogDetailsView : UserControl
    {
        public AccountCompanyAuditLogDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
