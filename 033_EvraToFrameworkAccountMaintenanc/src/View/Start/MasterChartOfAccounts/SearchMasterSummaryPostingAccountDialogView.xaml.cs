/*
 * Code-behind for a WPF search dialog control, with no logic beyond building the content declared
 * in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MasterChartOfAccounts
{
    public partial class SearchMasterSummaryPostingAccountDialogView : UserControl
    {
        #region Constructor

        public SearchMasterSummaryPostingAccountDialogView()
        {
            // Creates the XAML-declared child elements; this class adds no handlers or properties
            // of its own.
            InitializeComponent();
        }

        #endregion
    }
}
