/*
 * Code-behind for a WPF user control that defines the accrual report dialog's layout in XAML and
 * adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for AccrualReportDialogView.xaml
    /// </summary>
    public partial class AccrualReportDialogView : UserControl
    {
        #region Constructor

        public AccrualReportDialogView()
        {
            // Builds the element tree from the XAML, so named parts are usable only after this
            // returns.
            InitializeComponent();
        }

        #endregion
    }
}
