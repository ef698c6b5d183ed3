/*
 * Code-behind for a WPF UserControl whose content is all defined in its paired XAML file.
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


    public partial class GeneralLedgerTextReportDialogView : UserControl
    {
        
        public GeneralLedgerTextReportDialogView()
        {
            // Without this call the control is created with no content, as the markup would never
            // be applied.
            InitializeComponent();
        }
    }
}
