/*
 * Code-behind whose constructor only loads this confirmation view's XAML.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CreateRequisition
{
    using System.Windows.Controls;

    public partial class ConfirmMapCatalogueItemToInventoryView : UserControl
    {
        public ConfirmMapCatalogueItemToInventoryView()
        {
            this.InitializeComponent();
        }
    }
}
