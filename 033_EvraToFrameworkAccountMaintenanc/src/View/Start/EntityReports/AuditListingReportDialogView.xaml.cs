/*
 * Code-behind for a WPF user control. The constructor only loads the XAML markup, so the layout,
 * controls and bindings are declared there rather than here.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Controls.FilterEditors;
using CefSharp.Wpf;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class AuditListingReportDialogView : UserControl
    {
        public AuditListingReportDialogView()
        {
            // Loads the compiled markup; any code reaching named elements must run after this
            // call.
            InitializeComponent();
          

        }

 
    }
}
