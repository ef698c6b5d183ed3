/*
 * A WPF user control used for navigation, with all its content coming from markup and none from
 * code.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Controls.Primitives;

using Telerik.Windows.Controls;
using Telerik.Windows.Data;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for ClipperExtractReportNavigationView.xaml
    /// </summary>

    public partial class ClipperExtractReportNavigationView : UserControl
    {
        public ClipperExtractReportNavigationView()
        {
            // Loads the compiled markup into this instance and wires up any handlers named there.
            InitializeComponent();
        }
    }
}
