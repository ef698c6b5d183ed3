/*
 * Code-behind for a WPF user control whose entire content is defined in its XAML; it adds no logic
 * beyond loading that markup.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.AddToPurchaseBasket
{
    /// <summary>
    /// Interaction logic for AddToPurchaseBasketWMDialogView.xaml
    /// </summary>
    public partial class AddToPurchaseBasketWMDialogView : UserControl
    {
        public AddToPurchaseBasketWMDialogView()
        {
            // InitializeComponent builds the control from its XAML, so without this call it would
            // display nothing.
            this.InitializeComponent();
        }
    }
}
