/*
 * Code-behind of a WPF user control; its layout and behaviour come from the paired XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityPO.SendMemoToEntitySuppliers
{
    using System.Windows.Controls;

    public partial class SendMemoToEntitySupplierView : UserControl
    {
        public SendMemoToEntitySupplierView()
        {
            // Loads the XAML markup; without this call the control would show nothing.
            this.InitializeComponent();
        }
    }
}
