/*
 * Creates a WPF user control from its XAML markup; the generated partial that defines
 * InitializeComponent completes this class.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using EvraTo.Framework.Common;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for PurchaseRegisterReportDialogView.xaml
    /// </summary>
    public partial class PurchaseRegisterReportDialogView : UserControl
    {
        public PurchaseRegisterReportDialogView()
        {
            // Named elements from the markup are assigned only during this call.
            InitializeComponent();
        }
    }
}
