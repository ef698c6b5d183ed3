/*
 * A dialog user control for a quarterly report, whose code-behind has no logic except building its
 * content.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for TALVILIXCostReportQuarterlyDialogView.xaml
    /// </summary>

    public partial class TALVILIXCostReportQuarterlyDialogView : UserControl
    {
        public TALVILIXCostReportQuarterlyDialogView()
        {
            // Builds the content declared for this control, which is the constructor's only work.
            InitializeComponent();
        }

    }
}
