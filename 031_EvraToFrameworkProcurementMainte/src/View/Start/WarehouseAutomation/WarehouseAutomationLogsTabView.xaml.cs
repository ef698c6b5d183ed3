/*
 * WPF UserControl code-behind that only runs InitializeComponent, creating the controls declared
 * in its XAML when the instance is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.WarehouseAutomation
{
    /// <summary>
    /// Interaction logic for WarehouseAutomationLogsTabView.xaml
    /// </summary>
    public partial class WarehouseAutomationLogsTabView : UserControl
    {
        public WarehouseAutomationLogsTabView()
        {
            InitializeComponent();
        }
    }
}
