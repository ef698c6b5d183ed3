/*
 * UserControl whose only code loads its XAML definition.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {
    /// <summary>
    /// Interaction logic for EntityBankStatementStartView.xaml
    /// </summary>
    public partial class EntityBankStatementStartView : UserControl {
        #region Constructor

        public EntityBankStatementStartView() {
            // Without this call, creating the view would leave it blank with no child elements.
            InitializeComponent();
        }
        #endregion
    }
}
