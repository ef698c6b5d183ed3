/*
 * A WPF dialog user control whose code-behind does nothing more than build the declared element
 * tree.
 */
using System.Windows;
using System.Windows.Controls;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;


namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ControlPermissionsReportDialogView.xaml
    /// </summary>

    public partial class ControlPermissionsReportDialogView : UserControl
    {
        public ControlPermissionsReportDialogView()
        {
            // Must stay the constructor's first step so that later code can reach named controls.
            InitializeComponent();
        }
    }
}
