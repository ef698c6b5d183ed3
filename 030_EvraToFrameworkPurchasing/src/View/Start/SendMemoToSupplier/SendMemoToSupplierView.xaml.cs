/*
 * Code-behind for a user control that only loads its XAML markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.SendMemoToSupplier
{
    using System.Windows.Controls;

    public partial class SendMemoToSupplierView : UserControl
    {
        public SendMemoToSupplierView()
        {
            this.InitializeComponent();
        }
    }
}
