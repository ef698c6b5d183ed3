/*
 * WPF UserControl code-behind; its only behavior is loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {
    /// <summary>
    /// Interaction logic for EntityBankInvoicesListDialogView.xaml
    /// </summary>
    public partial class EntityBankInvoicesListDialogView : UserControl {
        public EntityBankInvoicesListDialogView() {
            // Without this call, the controls declared in the XAML are never created.
            InitializeComponent();
        }
    }
}
