/*
 * Code-behind for a WPF user control. It only loads its XAML, so its layout and data behaviour
 * belong to the markup.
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
    /// Interaction logic for ChartMappingTabView.xaml
    /// </summary>
    public partial class ChartMappingTabView : UserControl
    {
        public ChartMappingTabView()
        {
            // Builds the visual tree from XAML and connects its named elements, so those elements
            // can be used only after this call.
            InitializeComponent();
        }
    }
}
