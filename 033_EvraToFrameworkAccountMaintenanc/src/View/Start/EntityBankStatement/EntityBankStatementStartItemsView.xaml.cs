/*
 * WPF UserControl with no code beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {
    /// <summary>
    /// Interaction logic for EntityBankStatementStartItemsView.xaml
    /// </summary>
    public partial class EntityBankStatementStartItemsView : UserControl {
        #region Constructor

        public EntityBankStatementStartItemsView() {
            // Created by the WPF build from the XAML, this call instantiates and connects the
            // declared controls.
            InitializeComponent();
        }
        #endregion
    }
}
