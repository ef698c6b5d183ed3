/*
 * Plain WPF user control: the XAML partial defines the visuals, this constructor loads them.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    public partial class EntityBalanceSheetReportView : UserControl
    {
        public EntityBalanceSheetReportView()
        {
            // Must run before any XAML-declared element is used.
            InitializeComponent();
        }
    }
}
