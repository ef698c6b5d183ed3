/*
 * A WPF user control whose code-behind adds no behavior of its own beyond building its declared
 * layout.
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
    /// Interaction logic for CMMExtractReportNavigationView.xaml
    /// </summary>

    public partial class CMMExtractReportNavigationView : UserControl
    {
        public CMMExtractReportNavigationView()
        {
            // Named elements from the markup stay null until this call loads them.
            InitializeComponent();
        }
    }
}
