/*
 * WPF user control code-behind with no logic of its own; its content comes entirely from markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods {
    using System.Windows.Controls;
    
    
    /// <summary>
    /// ReturnBasketDetailTabView
    /// </summary>
    public partial class ReturnBasketDetailTabView : System.Windows.Controls.UserControl {
        
        public ReturnBasketDetailTabView() {
            // Builds the markup-defined content; named child elements stay null until this call.
            InitializeComponent();
        }
    }
}
