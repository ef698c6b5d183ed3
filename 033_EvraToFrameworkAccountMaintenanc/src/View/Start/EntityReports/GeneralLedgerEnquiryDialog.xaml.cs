/*
 * WPF code-behind for the general ledger enquiry dialog. Its constructor only instantiates the
 * elements defined in XAML.
 */
using System.Windows;
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for GeneralLedgerEnquiryDialogView.xaml
    /// </summary>
    public partial class GeneralLedgerEnquiryDialogView
    {
        #region Constructor

        public GeneralLedgerEnquiryDialogView()
        {
            // Without this call, none of the markup-defined controls would exist or be shown.
            this.InitializeComponent();
        }

        #endregion

    }
}
