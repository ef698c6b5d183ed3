/*
 * Code-behind for a WPF UserControl; the constructor calls InitializeComponent, which builds the
 * element tree declared in the matching XAML and connects its named elements.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.WarehouseAutomation
{
    /// <summary>
    /// Interaction logic for WarehouseAutomationDetailsTabView.xaml
    /// </summary>
    public partial class WarehouseAutomationDetailsTabView : UserControl
    {
        public WarehouseAutomationDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
