/*
 * Code-behind for a WPF tab control; the constructor only loads the XAML, so all layout lives in
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {
    /// <summary>
    /// Interaction logic for EntityBankStatementDetailTabView.xaml
    /// </summary>
    public partial class EntityBankStatementDetailTabView : UserControl {
        #region Constructor

        public EntityBankStatementDetailTabView() {
            // This call must run before any named element is accessed, since those fields are set
            // here.
            InitializeComponent();
        }
        #endregion
    }
}
