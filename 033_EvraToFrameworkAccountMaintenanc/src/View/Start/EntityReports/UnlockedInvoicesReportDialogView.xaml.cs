/*
 * Code-behind for a report dialog user control that holds no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for UnlockedInvoicesReportDialogView.xaml
    /// </summary>
    public partial class UnlockedInvoicesReportDialogView : UserControl
    {
        #region constructor
        public UnlockedInvoicesReportDialogView()
        {
            // Creates the elements declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }

        #endregion
    }
}
