/*
 * WPF code-behind for the GL transaction report dialog, derived from UserControl. The constructor
 * only loads the XAML layout.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for GLTransactionReportDialogView.xaml
    /// </summary>
    public partial class GLTransactionReportDialogView : UserControl
    {
        #region Constructor

        public GLTransactionReportDialogView()
        {
            // Building the visual tree here means the dialog is fully laid out as soon as it is
            // constructed.
            this.InitializeComponent();
        }

        #endregion
    }
}
