/*
 * Defines a WPF UserControl whose constructor only loads its XAML, leaving all layout and bindings
 * to the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.InventoryStockReasonCode
{
    /// <summary>
    /// Interaction logic for InventoryStockReasonAddEditView.xaml
    /// </summary>
    public partial class InventoryStockReasonAddEditView : UserControl
    {
        public InventoryStockReasonAddEditView()
        {
            // Any code that reads named elements must follow this call, since they don't exist
            // before it.
            InitializeComponent();
        }
    }
}
