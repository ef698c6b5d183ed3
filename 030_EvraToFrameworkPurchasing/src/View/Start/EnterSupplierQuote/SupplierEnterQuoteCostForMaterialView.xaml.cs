/*
 * WPF user control with no logic of its own; the constructor only builds its layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EnterSupplierQuote
{
    public partial class SupplierEnterQuoteCostForMaterialView : UserControl
    {
        public SupplierEnterQuoteCostForMaterialView()
        {
            // Loads the control's XAML markup; named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
