/*
 * WPF user control code-behind that adds nothing beyond loading the content its markup defines.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods {
    using System.Windows.Controls;
    
    
    /// <summary>
    /// ReturnofGoodsStartView
    /// </summary>
    public partial class ReturnofGoodsStartView : System.Windows.Controls.UserControl {
        
        public ReturnofGoodsStartView() {
            // Instantiates the markup tree, which also connects any markup-declared event
            // handlers.
            InitializeComponent();
        }
    }
}
