/*
 * Holds the code side of a WPF UserControl, which does nothing but load the control's XAML layout
 * when created.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryStockReasonCode
{
    /// <summary>
    /// Interaction logic for InventoryReasonCodesMaintainerView.xaml
    /// </summary>
    public partial class InventoryReasonCodesMaintainerView : UserControl
    {
        public InventoryReasonCodesMaintainerView()
        {
            // Loads the XAML-declared elements and wires any named ones into this partial class.
            InitializeComponent();
        }
    }
}
