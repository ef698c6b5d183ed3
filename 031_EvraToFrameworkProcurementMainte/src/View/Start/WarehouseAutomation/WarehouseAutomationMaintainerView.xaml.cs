/*
 * Code-behind for a WPF UserControl; construction only loads the matching XAML, creating the
 * declared controls before the instance is shown.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.WarehouseAutomation
{
    /// <summary>
    /// Interaction logic for WarehouseAutomationMaintainerView.xaml
    /// </summary>
    public partial class WarehouseAutomationMaintainerView : UserControl
    {
        public WarehouseAutomationMaintainerView()
        {
            InitializeComponent();
        }
    }
}
