/*
 * Code-behind whose only work is loading this user control's XAML-defined layout when it is
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for CashForecastReportDialogView.xaml
    /// </summary>
    public partial class CashForecastReportDialogView : UserControl
    {
        public CashForecastReportDialogView()
        {
            // The build generates this method from the paired XAML file.
            InitializeComponent();
        }
    }
}
