/*
 * Code-behind for a WPF UserControl; constructing it only loads the declared XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {
    /// <summary>
    /// Interaction logic for EntityBankStatementStartItemView.xaml
    /// </summary>
    public partial class EntityBankStatementStartItemView : UserControl {
        #region Constructor

        public EntityBankStatementStartItemView() {
            // Any code added to this constructor belongs after this call, once the elements exist.
            InitializeComponent();
        }
        #endregion
    }
}
