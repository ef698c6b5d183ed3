/*
 * Code-behind for a file-transfer dialog user control; the constructor only loads the XAML layout
 * and adds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews {
    
    
    /// <summary>
    /// TransferFilesDialogView
    /// </summary>
    public partial class TransferFilesDialogView : UserControl {
        
        public TransferFilesDialogView() {
            InitializeComponent();
        }
    }
}
