/*
 * Code-behind for a dialog user control; the constructor only loads its XAML-defined layout
 * through InitializeComponent and adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews {
    
    
    /// <summary>
    /// SelectForPaymentDialogView
    /// </summary>
    public partial class SelectForPaymentDialogView : UserControl {
        
        public SelectForPaymentDialogView() {
            InitializeComponent();
        }
    }
}
