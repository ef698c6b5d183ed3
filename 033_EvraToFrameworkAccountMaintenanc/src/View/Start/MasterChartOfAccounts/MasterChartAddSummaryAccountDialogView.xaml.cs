/*
 * Code-behind for a WPF dialog control whose content and behavior are declared entirely in its
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class MasterChartAddSummaryAccountDialogView : UserControl
    {
        #region Constructor

        public MasterChartAddSummaryAccountDialogView()
        {
            // Builds the XAML element tree, so further constructor code belongs below this line.
            InitializeComponent();
        }

        #endregion
    }
}
