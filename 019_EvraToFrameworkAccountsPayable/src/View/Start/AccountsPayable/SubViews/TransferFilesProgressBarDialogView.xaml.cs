/*
 * Code-behind for a progress bar dialog shown during file transfers; the constructor only loads
 * the XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.SubViews {
    
    
    /// <summary>
    /// TransferFilesProgressBarDialogView
    /// </summary>
    public partial class TransferFilesProgressBarDialogView : UserControl {
        
        public TransferFilesProgressBarDialogView() {
            InitializeComponent();
        }
    }
}
