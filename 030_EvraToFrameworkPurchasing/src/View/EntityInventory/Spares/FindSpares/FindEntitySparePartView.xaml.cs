/*
 * Minimal WPF user control whose constructor only loads the element tree from its XAML.
 */
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.FindSpares
{
    using System.Windows.Controls;

    public partial class FindEntitySparePartView : UserControl
    {
        public FindEntitySparePartView()
        {
            InitializeComponent();
        }
    }
}
