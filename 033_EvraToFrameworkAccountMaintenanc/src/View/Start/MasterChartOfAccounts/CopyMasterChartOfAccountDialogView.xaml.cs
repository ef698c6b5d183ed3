/*
 * Code-behind for a WPF dialog control that only builds its XAML-defined content and holds no
 * state.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class CopyMasterChartOfAccountDialogView : UserControl
    {
        #region Constructor

        public CopyMasterChartOfAccountDialogView()
        {
            // Creates the child elements declared in the XAML; until it runs, named elements are
            // null.
            InitializeComponent();
        }

        #endregion
    }
}
