/*
 * Minimal code-behind for a WPF user control defined by its XAML partial.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class EntityCashReceiptReportDialogView : UserControl
    {
        public EntityCashReceiptReportDialogView()
        {
            // Builds this control's visuals from the XAML.
            InitializeComponent();
        }
    }
}
