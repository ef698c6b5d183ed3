/*
 * Code-behind for a WPF user control whose content, bindings and behaviour are all defined in its
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartUsedByTabView.xaml
    /// </summary>
    public partial class ChartUsedByTabView : UserControl
    {
        public ChartUsedByTabView()
        {
            // Builds the visual tree from XAML; the control is empty until this runs.
            InitializeComponent();
        }
    }
}
