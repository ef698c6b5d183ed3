/*
 * Code-behind for a WPF view that contributes no behaviour; the dialog's content and bindings are
 * all declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for SupplierAnalysisReportDialogView.xaml
    /// </summary>
    public partial class SupplierAnalysisReportDialogView
    {
        public SupplierAnalysisReportDialogView()
        {
            // Builds the XAML-declared element tree; code that touches named controls must come
            // after this call.
            InitializeComponent();
        }
    }
}
