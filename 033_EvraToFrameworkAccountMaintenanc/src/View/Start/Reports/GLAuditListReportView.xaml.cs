/*
 * Code-behind of a WPF UserControl that does nothing but load its paired XAML when constructed.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Windows;
using Telerik.Windows;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    using System.Windows;
    using System.Windows.Controls;

    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.GridView;


    public partial class GLAuditListReportView : UserControl
    {
        
        public GLAuditListReportView()
        {
            // Loads the XAML tree and fills the named element fields; any code using those
            // elements must come after this call.
            InitializeComponent();
        }
    }
}
