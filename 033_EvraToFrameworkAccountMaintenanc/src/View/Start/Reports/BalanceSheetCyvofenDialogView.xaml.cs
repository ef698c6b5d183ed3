/*
 * Code-behind for the balance sheet dialog's WPF user control, which only loads its XAML-defined
 * layout and leaves all behaviour to bindings declared there.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common.Module.View;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for BalanceSheetCyvofenDialogView.xaml
    /// </summary>
    public partial class BalanceSheetCyvofenDialogView : UserControl
    {
        #region Constructor

        /// <summary>
        /// No DataContext is assigned here, so markup bindings resolve against whatever context the
        /// hosting element passes down.
        /// </summary>
        public BalanceSheetCyvofenDialogView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
