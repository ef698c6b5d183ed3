/*
 * WPF user control code-behind with no fields or handlers; construction just loads its markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods {
    using System.Windows.Controls;
    
    
    /// <summary>
    /// ReturnofGoodsStartItemsView
    /// </summary>
    public partial class ReturnofGoodsStartItemsView : System.Windows.Controls.UserControl {
        
        public ReturnofGoodsStartItemsView() {
            // Creates the markup-defined elements; without it the control would render empty.
            InitializeComponent();
        }
    }
}
