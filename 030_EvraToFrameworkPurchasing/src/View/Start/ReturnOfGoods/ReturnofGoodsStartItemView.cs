/*
 * WPF user control code-behind whose layout and behavior come wholly from markup, with no added
 * code.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods {
    using System.Windows.Controls;
    
    
    /// <summary>
    /// ReturnofGoodsStartItemView
    /// </summary>
    public partial class ReturnofGoodsStartItemView : System.Windows.Controls.UserControl {
        
        public ReturnofGoodsStartItemView() {
            // Loads the markup for this partial class; the generated half supplies this method.
            InitializeComponent();
        }
    }
}
