/*
 * Code-behind for a WPF user control whose content, including any controls from the imported
 * namespaces, is declared in its paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for MasterRunningCostReportDialogView.xaml
    /// </summary>
    public partial class MasterRunningCostReportDialogView : UserControl
    {
        public MasterRunningCostReportDialogView()
        {
            // Builds the visual tree from markup, so any handler or setup code belongs after this
            // call, once the elements exist.
            InitializeComponent();
        }
    }
}
