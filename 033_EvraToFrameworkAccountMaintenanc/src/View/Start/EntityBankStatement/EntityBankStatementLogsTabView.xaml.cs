/*
 * WPF UserControl with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement {
    /// <summary>
    /// Interaction logic for EntityBankStatementLogsTabView.xaml
    /// </summary>
    public partial class EntityBankStatementLogsTabView : UserControl {
        #region Constructor

        public EntityBankStatementLogsTabView() {
            // Parses the paired XAML and connects its named elements to fields of this class.
            InitializeComponent();
        }
        #endregion
    }
}
