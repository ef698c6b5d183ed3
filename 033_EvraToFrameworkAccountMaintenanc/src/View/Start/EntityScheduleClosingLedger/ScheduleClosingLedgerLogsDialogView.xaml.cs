/*
 * Code-behind for a WPF user control. Its constructor only loads the XAML markup, so the content
 * and bindings are declared in the markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityScheduleClosingLedger
{
    public partial class ScheduleClosingLedgerLogsDialogView : UserControl
    {
        public ScheduleClosingLedgerLogsDialogView()
        {
            // Loads the compiled markup; code touching named elements must run after this call.
            InitializeComponent();
        }
    }
 }
