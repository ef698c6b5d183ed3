/*
 * WPF user control code-behind that only builds its markup-defined content and holds no state.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods {
    using System.Windows.Controls;
    
    
    /// <summary>
    /// ReturnBasketLogsTabView
    /// </summary>
    public partial class ReturnBasketLogsTabView : System.Windows.Controls.UserControl {
        
        public ReturnBasketLogsTabView() {
            // Must run first in the constructor so markup elements exist before any other code
            // uses them.
            InitializeComponent();
        }
    }
}
