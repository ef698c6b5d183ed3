/*
 * Code-behind for a UserControl view; its constructor only loads the XAML-defined layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EnterSupplierQuote
{
    public partial class SupplierEnterQuoteHeaderDetailsView : UserControl
    {
        public SupplierEnterQuoteHeaderDetailsView()
        {
            this.InitializeComponent();
        }
    }
}
