/*
 * WPF user control whose constructor only builds its visual tree and adds no behaviour.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EnterSupplierQuote
{
    public partial class SupplierEnterQuoteCostForServiceView : UserControl
    {
        public SupplierEnterQuoteCostForServiceView()
        {
            // Creates the elements declared in XAML, so any later constructor code must follow
            // this call.
            InitializeComponent();
        }
    }
}
