/*
 * Builds a WPF user control entirely from its paired XAML markup. The class adds no fields,
 * handlers or logic, so everything it shows comes from that markup and its bindings.
 */
#region Namespaces

using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts;
using EvraTo.Framework.Common;

#endregion // Namespaces

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for ChartMappingExportDialogView.xaml
    /// </summary>
    public partial class ChartMappingExportDialogView : UserControl
    {
        public ChartMappingExportDialogView()
        {
            // Loads the XAML markup; without this call the control would stay empty.
            InitializeComponent();
        }
    }
}
